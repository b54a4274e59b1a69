/*
 * Runs a screen that shows three lists of menu, function and permission items and lets the user
 * assign a user list to each item. On initialization the item definitions are loaded from an XML
 * file under the home directory. On fire, one grid row is built per item and a mode "0" request is
 * sent to fetch every item's current user data. Editing a row opens a UserList dialog, stores the
 * target cell, the new data and the display column in fields, sets Mode to "1", "2" or "3" and
 * sends again. MakeTxReqs and OubUpdate both read Mode to decide what to send and how to treat the
 * reply. Each grid can also be written to a CSV file.
 */
using System.Text;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;


namespace MA900200
{
    /// <summary>
    /// Screen class holding the three tabbed grids. Mode, Modifyudcell, dlgData and ModifyRowName
    /// carry one pending edit from the dialog step through to the reply handler.
    /// </summary>
    public class AxScreen : TAxScreen
    {
        /// <summary>
        /// Raw user-data cell of the row being edited. It is written only after the server replies
        /// "0000" to an edit request.
        /// </summary>
        private DataGridViewCell Modifyudcell = null;
        /// <summary>
        /// Designer container for the context menus. It is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        //選單管理
        private string Mode = "0";
        /// <summary>
        /// Parsed privilege XML. It stays an empty document when the file is missing or fails to
        /// load, and BuildPrivileges then adds no rows.
        /// </summary>
        private readonly System.Xml.XmlDocument MDPrivilege = new System.Xml.XmlDocument();


        /// <summary>
        /// User data returned by the last accepted dialog. It is appended raw to the edit request
        /// and copied into the cells on success.
        /// </summary>
        private string dlgData = "";

        /// <summary>
        /// Name of the visible user column in the edited row. OubUpdate uses it to refresh the
        /// truncated display after a successful edit.
        /// </summary>
        private string ModifyRowName = "";

        public AxScreen()
        {
            InitializeComponent();
        }

        //讀取MENU_DLL_PRIVILEGE.XML(選單管理)
        private void LoadPrivilegeDoc()
        {
            // Reads from the "tab" folder under GetHome. For example, a home of C:\X resolves to
            // C:\X\tab\MENU_DLL_PRIVILEGE.XML.
            string FilePath = string.Format(@"{0}\tab\MENU_DLL_PRIVILEGE.XML", GetHome);
            if (System.IO.File.Exists(FilePath) == true)
            {
                // Load errors are swallowed, so a malformed file behaves like a missing one.
                try
                {
                    this.MDPrivilege.Load(FilePath);
                }
                catch
                {
                }
            }
        }

        private void BuildPrivileges()//選單管理
        {
            // The expected shape is a Setting root with MENU, DLL and AUTH children, each holding
            // ITEM elements that carry name, code and func attributes. MENU fills gridMenu, DLL
            // fills gridFunc and AUTH fills gridAuth.
            System.Xml.XmlNode xmlSetting = this.MDPrivilege.SelectSingleNode("Setting");
            if (xmlSetting != null)
            {
                System.Xml.XmlNode xmlMENU = xmlSetting.SelectSingleNode("MENU");
                if (xmlMENU != null)
                {
                    System.Xml.XmlNodeList xmlITEM = xmlMENU.SelectNodes("ITEM");
                    if (xmlITEM != null)
                    {
                        foreach (System.Xml.XmlNode xmlItem in xmlITEM)
                        {
                            // New rows are appended after the current last row. A negative index
                            // from NewSpecRow skips that item.
                            int r = gridMenu.NewSpecRow(gridMenu.RowCount);
                            if (r >= 0)
                            {
                                string strValue = null;
                                // An absent attribute leaves that cell unset rather than writing
                                // an empty value. The func attribute goes into the hidden Content
                                // column, which MakeTxReqs later sends.
                                if (TAxUtility.TryGetXmlNodeAttr(xmlItem, "name", out strValue) == true)
                                {
                                    gridMenu.DataUpdate(r, colMenuName.Index, strValue, false);
                                }

                                if (TAxUtility.TryGetXmlNodeAttr(xmlItem, "code", out strValue) == true)
                                {
                                    gridMenu.DataUpdate(r, colMenuCode.Index, strValue, false);
                                }

                                if (TAxUtility.TryGetXmlNodeAttr(xmlItem, "func", out strValue) == true)
                                {
                                    gridMenu.DataUpdate(r, colMenuContent.Index, strValue, false);
                                }
                            }
                        }
                    }

                }
                // Runs once the MENU section is handled, even when that section is absent.
                gridMenu.AutoFit();
                System.Xml.XmlNode xmlDLL = xmlSetting.SelectSingleNode("DLL");
                if (xmlDLL != null)
                {
                    System.Xml.XmlNodeList xmlITEM = xmlDLL.SelectNodes("ITEM");
                    if (xmlITEM != null)
                    {
                        foreach (System.Xml.XmlNode xmlItem in xmlITEM)
                        {
                            int r = gridFunc.NewSpecRow(gridFunc.RowCount);
                            if (r >= 0)
                            {
                                string strValue = null;
                                if (TAxUtility.TryGetXmlNodeAttr(xmlItem, "name", out strValue) == true)
                                {
                                    gridFunc.DataUpdate(r, colFuncName.Index, strValue, false);
                                }

                                if (TAxUtility.TryGetXmlNodeAttr(xmlItem, "code", out strValue) == true)
                                {
                                    gridFunc.DataUpdate(r, colFuncCode.Index, strValue, false);
                                }

                                if (TAxUtility.TryGetXmlNodeAttr(xmlItem, "func", out strValue) == true)
                                {
                                    gridFunc.DataUpdate(r, colFuncContent.Index, strValue, false);
                                }
                            }
                        }
                    }

                }
                gridFunc.AutoFit();
                System.Xml.XmlNode xmlAUTH = xmlSetting.SelectSingleNode("AUTH");
                if (xmlAUTH != null)
                {
                    System.Xml.XmlNodeList xmlITEM = xmlAUTH.SelectNodes("ITEM");
                    if (xmlITEM != null)
                    {
                        foreach (System.Xml.XmlNode xmlItem in xmlITEM)
                        {
                            int r = gridAuth.NewSpecRow(gridAuth.RowCount);
                            if (r >= 0)
                            {
                                string strValue = null;
                                if (TAxUtility.TryGetXmlNodeAttr(xmlItem, "name", out strValue) == true)
                                {
                                    gridAuth.DataUpdate(r, colAuthName.Index, strValue, false);
                                }

                                if (TAxUtility.TryGetXmlNodeAttr(xmlItem, "code", out strValue) == true)
                                {
                                    gridAuth.DataUpdate(r, colAuthCode.Index, strValue, false);
                                }

                                if (TAxUtility.TryGetXmlNodeAttr(xmlItem, "func", out strValue) == true)
                                {
                                    gridAuth.DataUpdate(r, colAuthContent.Index, strValue, false);
                                }
                            }
                        }
                    }

                }
                gridAuth.AutoFit();
            }
        }

        //更新使用者資訊(選單管理)
        private void OubUpdate(IntPtr oub, int len_oub)
        {
            // The reply begins with an 84-byte header: 4 ANSI bytes of status code, then 80 bytes
            // of message. Anything shorter is ignored.
            if ((oub == IntPtr.Zero) || (len_oub < 84)) return;
            char[] __trim_chars__ = new char[] { ' ', '\t', '\n', '\0' };
            string tol_code = Marshal.PtrToStringAnsi(oub, 4).TrimEnd(__trim_chars__).Trim();
            string tol_message = Marshal.PtrToStringAnsi(oub + 4, 80).TrimEnd(__trim_chars__).Trim();
            // Any status other than "0000" shows the server message as an error and leaves the
            // grids unchanged.
            if (tol_code.Equals("0000") == false)
            {

                MessageBox.Show(AxisMainWindow, tol_message, ScreenTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // On success of an edit (Mode "1" to "3"), the stored raw cell receives the new data.
            // The same row's display cell then shows a shortened form of it.
            if ((tol_code.Equals("0000") == true) && (Mode.Equals("0") == false))
            {
                Modifyudcell.Value = dlgData;
                ParseUDataToCell(Modifyudcell.OwningRow.Cells[ModifyRowName], dlgData);
            }


            // The pointer moves past the header. For example, len_oub 150 leaves 66 bytes of list
            // data.
            oub += 84;
            len_oub -= 84;
            // Only the mode "0" reply carries a body of items and user lists.
            if (Mode.Equals("0") == true)
            {
                if (len_oub > 0)
                {
                    // The body is newline-separated lines. Each line holds a code and its user
                    // data separated by a tab.
                    string tol_data = Marshal.PtrToStringAnsi(oub, len_oub).TrimEnd(__trim_chars__).Trim();
                    OubUpdate(tol_data.Split('\n'));
                }
            }
        }

        private void OubUpdate(string[] data)
        {
            foreach (string line in data)
            {
                string[] fields = line.Split('\t');
                // Lines with fewer than two tab-separated fields, such as an empty trailing line,
                // are skipped. Fields beyond the second are ignored.
                if ((fields != null) && (fields.Count() >= 2))
                {
                    OubUpdateContent(fields[0], fields[1]);
                }
            }
            gridMenu.AutoFit();
            gridFunc.AutoFit();
            gridAuth.AutoFit();
        }
        /// <summary>
        /// Looks for the code in the menu grid, then the function grid, then the permission grid.
        /// It stops at the first row whose code cell matches, so a code present in several grids
        /// updates only the first. A code found nowhere changes nothing.
        /// </summary>
        private void OubUpdateContent(string code, string udata)
        {
            foreach (DataGridViewRow row in gridMenu.Rows)
            {
                // string.Equals(object) matches only when the cell value is a string with the same
                // text.
                if (code.Equals(row.Cells[colMenuCode.Name].Value) == true)
                {
                    row.Cells[colMenuUData.Name].Value = udata;
                    ParseUDataToCell(row.Cells[colMenuUser.Name], udata);
                    return;
                }
            }
            foreach (DataGridViewRow row in gridFunc.Rows)
            {
                if (code.Equals(row.Cells[colFuncCode.Name].Value) == true)
                {
                    row.Cells[colFuncUData.Name].Value = udata;
                    ParseUDataToCell(row.Cells[colFuncUser.Name], udata);
                    return;
                }
            }
            foreach (DataGridViewRow row in gridAuth.Rows)
            {

                if (code.Equals(row.Cells[colAuthCode.Name].Value) == true)
                {
                    row.Cells[colAuthUData.Name].Value = udata;
                    ParseUDataToCell(row.Cells[colAuthUser.Name], udata);
                    return;
                }
            }
        }

        private void ParseUDataToCell(DataGridViewCell cell, string udata)
        {
            if (cell == null) return;
            if (string.IsNullOrEmpty(udata) == true)
            {
                cell.Value = string.Empty;
            }
            else
            {
                // Longer data is cut to 21 characters plus "...". For example, a 30-character
                // value displays as 24 characters, while a 21-character value is shown whole.
                if (udata.Equals("@@@ALL@@@") == true) cell.Value = "全部";
                else if (udata.Length > 21)
                    cell.Value = string.Format("{0}...", udata.Substring(0, 21));
                else cell.Value = udata;
            }
        }

        //選單管理
        private void SetMenuUser(DataGridViewRow row)
        {
            if (row != null)
            {
                DataGridViewCell cell = row.Cells[colMenuUData.Name];
                if (cell != null)
                {
                    // The dialog is seeded with the item name and the current raw user data from
                    // the hidden column.
                    UserList dlg = new UserList(row.Cells[colMenuName.Name].Value as string, cell.Value as string);
                    if (dlg != null)
                    {
                        if (dlg.ShowDialog(AxisMainWindow) == DialogResult.OK)
                        {
                            // Nothing is sent when the row already shows no users and the dialog
                            // also returns empty data.
                            if ((Convert.ToString(row.Cells[colMenuUser.Name].Value).Length == 0) && (dlg.UData.Length == 0)) return;
                            // These fields must be set before TxSend, because MakeTxReqs and
                            // OubUpdate read them rather than taking parameters.
                            Modifyudcell = cell;
                            dlgData = dlg.UData;
                            ModifyRowName = colMenuUser.Name;
                            Mode = "1";
                            this.TxSend();
                        }
                        dlg.Dispose();
                    }
                    gridMenu.AutoFit();
                }
            }
        }

        //功能管理
        private void SetFuncUser(DataGridViewRow row)//功能管理
        {
            if (row != null)
            {
                DataGridViewCell cell = row.Cells[colFuncUData.Name];
                if (cell != null)
                {
                    // Same flow as SetMenuUser, for the function grid, with Mode "2".
                    UserList dlg = new UserList(row.Cells[colFuncName.Name].Value as string, cell.Value as string);
                    if (dlg != null)
                    {
                        if (dlg.ShowDialog(AxisMainWindow) == DialogResult.OK)
                        {
                            if ((Convert.ToString(row.Cells[colFuncUser.Name].Value).Length == 0) && (dlg.UData.Length == 0)) return;
                            Modifyudcell = cell;
                            dlgData = dlg.UData;
                            ModifyRowName = colFuncUser.Name;
                            Mode = "2";
                            this.TxSend();
                        }
                        dlg.Dispose();
                    }
                    gridFunc.AutoFit();
                }
            }
        }

        /// <summary>
        /// Same flow as SetMenuUser, for the permission grid, with Mode "3".
        /// </summary>
        private void SetAuthUser(DataGridViewRow row)//權限管理
        {
            if (row != null)
            {
                DataGridViewCell cell = row.Cells[colAuthUData.Name];
                if (cell != null)
                {
                    UserList dlg = new UserList(row.Cells[colAuthName.Name].Value as string, cell.Value as string);
                    if (dlg != null)
                    {
                        if (dlg.ShowDialog(AxisMainWindow) == DialogResult.OK)
                        {
                            if ((Convert.ToString(row.Cells[colAuthUser.Name].Value).Length == 0) && (dlg.UData.Length == 0)) return;
                            Modifyudcell = cell;
                            dlgData = dlg.UData;
                            ModifyRowName = colAuthUser.Name;
                            Mode = "3";
                            this.TxSend();
                        }
                        dlg.Dispose();
                    }
                    gridAuth.AutoFit();
                }
            }
        }

        private void MenuExcelExport()
        {
            // Sheet names become the default file names, for example 選單權限管理.csv.
            ExcelExport(gridMenu, @"選單權限管理");
        }

        //功能
        private void FuncExcelExport()
        {
            ExcelExport(gridFunc, @"功能權限管理");
        }

        //權限
        private void AuthExcelExport()
        {
            ExcelExport(gridAuth, @"權限權限管理");
        }


        /// <summary>
        /// Asks for a .csv path, starting in the user folder user\{GetName} under the home
        /// directory. Excel writes the file only when the dialog returns OK.
        /// </summary>
        public void ExcelExport(TAxGrid grid, string name = "工作表")
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.DefaultExt = "*.csv";
            dlg.FileName = string.Format("{0}.csv", name);
            dlg.Filter = "CSV File|*.csv";
            dlg.InitialDirectory = string.Format(@"{0}\user\{1}", GetHome, GetName);
            dlg.Title = "匯出Excel";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                Excel(grid, dlg.FileName);
            }
            dlg.Dispose();
        }

        /// <summary>
        /// Writes the grid as CSV using the system default ANSI encoding. Only text-box columns
        /// headed "項目名稱" or "使用者" are exported, in on-screen column order. Columns are not filtered
        /// by visibility, so the hidden "使用者" raw-data column is included, while the visible
        /// "使用者名單" column does not match.
        /// </summary>
        private void Excel(TAxGrid grid, string pathname)
        {
            try
            {
                using (System.IO.StreamWriter file = new System.IO.StreamWriter(pathname, false, System.Text.Encoding.Default))
                {
                    List<DataGridViewColumn> cols = ColumnDisplayCollect(grid);
                    foreach (DataGridViewColumn col in cols)
                    {
                        if (col.HeaderText == "項目名稱" || col.HeaderText == "使用者")
                            if (col is DataGridViewTextBoxColumn)
                            {
                                string hdr;
                                {
                                    TAxGridTextBoxColumn xcol = col as TAxGridTextBoxColumn;
                                    // A non-empty ExcelHeaderText replaces the header text.
                                    // Embedded CRLF is removed so a wrapped header stays on one
                                    // CSV line.
                                    hdr = (xcol == null) || string.IsNullOrEmpty(xcol.ExcelHeaderText) ? col.HeaderText : xcol.ExcelHeaderText;
                                    hdr = (hdr.IndexOf("\r\n") < 0) ? hdr : hdr.Replace("\r\n", "");
                                }
                                file.Write(hdr);
                                // Every header and value is followed by a comma, so each line ends
                                // with a trailing separator.
                                file.Write(',');
                            }
                    }
                    foreach (DataGridViewRow row in grid.Rows)
                    {
                        // Each row starts with CRLF rather than ending with one. The header line
                        // therefore gets its line break here, and the file has no final newline.
                        file.Write("\r\n");
                        foreach (DataGridViewColumn col in cols)
                        {
                            if (col.HeaderText == "項目名稱" || col.HeaderText == "使用者")
                                if (col is DataGridViewTextBoxColumn)
                                {
                                    DataGridViewCell cell = row.Cells[col.Index];
                                    if (cell != null)
                                    {
                                        if ((cell is DataGridViewTextBoxCell) || (cell is DataGridViewLinkCell))
                                        {
                                            if (col is IHtsGridColInterface)
                                            {
                                                // Columns implementing IHtsGridColInterface are
                                                // written as plain quoted text.
                                                file.Write(string.Format("\"{0}\"", cell.Value));
                                            }
                                            else
                                            {
                                                try
                                                {
                                                    // The ="..." form makes spreadsheet programs keep
                                                    // the value as text. When Value is null, ToString
                                                    // throws and the fallback formats null as an empty
                                                    // string, giving ="".
                                                    file.Write(string.Format("=\"{0}\"", cell.Value.ToString()));
                                                }
                                                catch
                                                {
                                                    file.Write(string.Format("=\"{0}\"", cell.Value));
                                                }
                                            }
                                            file.Write(',');
                                        }
                                    }
                                }
                        }
                    }
                    file.Flush();
                    file.Close();
                }
            }
            catch (Exception) { return; }

            // Reached only when writing succeeded, because any exception above returns early.
            // Opens the saved file with its shell-associated program.
            System.Diagnostics.Process.Start(pathname);
        }

        /// <summary>
        /// Returns every column, hidden ones included, sorted by DisplayIndex. Because
        /// AllowUserToOrderColumns is set, the export follows any column order the user has
        /// dragged.
        /// </summary>
        List<DataGridViewColumn> ColumnDisplayCollect(TAxGrid grid)
        {
            List<DataGridViewColumn> o = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn col in grid.Columns)
            {
                o.Add(col);
            }
            // Subtracting the two indices is safe here, since display indices are small
            // non-negative values.
            o.Sort((x, y) => { return x.DisplayIndex - y.DisplayIndex; });
            return o;
        }

        /// <summary>
        /// Merges the three context menus and switches the grids to full cell borders. It loads the
        /// XML here, so it must run before onFire, which builds the rows from it.
        /// </summary>
        public override void onInitialize()
        {
            base.onInitialize();
            PopupMenuMergeTo(ref menuMenu, PopupMenuMergeInfo.Last);
            PopupMenuMergeTo(ref menuFunc, PopupMenuMergeInfo.Last);
            PopupMenuMergeTo(ref menuAuth, PopupMenuMergeInfo.Last);
            this.gridMenu.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            this.gridFunc.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            this.gridAuth.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            this.LoadPrivilegeDoc();
        }


        public override void onFire()
        {
            base.onFire();
            // Rows must exist before the mode "0" reply arrives, because OubUpdateContent only
            // fills rows whose code it finds.
            this.BuildPrivileges();
            Mode = "0";
            this.TxSend();
            // FillColumnsSize is forced on for one AutoFit so the columns fill the width. The
            // previous setting is then restored so later AutoFit calls behave as before.
            bool fillSize = gridMenu.FillColumnsSize;
            gridMenu.FillColumnsSize = true;
            gridMenu.AutoFit();
            gridMenu.FillColumnsSize = fillSize;

            fillSize = gridFunc.FillColumnsSize;
            gridFunc.FillColumnsSize = true;
            gridFunc.AutoFit();
            gridFunc.FillColumnsSize = fillSize;

            fillSize = gridAuth.FillColumnsSize;
            gridAuth.FillColumnsSize = true;
            gridAuth.AutoFit();
            gridAuth.FillColumnsSize = fillSize;

        }
        /// <summary>
        /// Builds the request for the current Mode. Mode "0" sends just "0". Modes "1" to "3" send
        /// "1", the current row's code at width 8, its content at width 200, then the raw dialog
        /// data. It returns false when the relevant grid has no current row, or when Mode is
        /// anything else.
        /// </summary>
        protected override bool MakeTxReqs(ref string TxReqs)
        {
            if (Mode.Equals("0") == true) //選單管理
            {
                TxReqs = "0";
                return true;
            }
            if (Mode.Equals("1") == true)
            {
                if (gridMenu.CurrentRow != null)
                {
                    // The current row, not the stored cell, supplies the code and content. The
                    // edited row is expected to be current when the dialog closes.
                    TxReqs = string.Format("1{0}{1}{2}", TAxUtility.ToTxString(gridMenu.CurrentRow.Cells[colMenuCode.Name].Value.ToString(), 8, Encoding.Default), TAxUtility.ToTxString(gridMenu.CurrentRow.Cells[colMenuContent.Name].Value.ToString(), 200, Encoding.Default), dlgData.ToString());
                    return true;
                }
            }
            else if (Mode.Equals("2") == true) //功能管理
            {
                if (gridFunc.CurrentRow != null)
                {
                    TxReqs = string.Format("1{0}{1}{2}", TAxUtility.ToTxString(gridFunc.CurrentRow.Cells[colFuncCode.Name].Value.ToString(), 8, Encoding.Default), TAxUtility.ToTxString(gridFunc.CurrentRow.Cells[colFuncContent.Name].Value.ToString(), 200, Encoding.Default), dlgData.ToString());
                    return true;
                }
            }
            else if (Mode.Equals("3") == true)//權限管理
            {
                if (gridAuth.CurrentRow != null)
                {
                    TxReqs = string.Format("1{0}{1}{2}", TAxUtility.ToTxString(gridAuth.CurrentRow.Cells[colAuthCode.Name].Value.ToString(), 8, Encoding.Default), TAxUtility.ToTxString(gridAuth.CurrentRow.Cells[colAuthContent.Name].Value.ToString(), 200, Encoding.Default), dlgData.ToString());
                    return true;
                }
            }
            return false;
        }
        //oub
        public override void onDllOub(byte Key, AxData Data)
        {
            base.onDllOub(Key, Data);
            // Only replies whose key matches this screen's TxKey are parsed.
            if (Key == this.TxKey)
            {
                this.OubUpdate(Data.ptr, Data.len);
            }
        }
        //Dialog
        private void gridMenu_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header. Double-clicks outside the visible user column are
            // ignored.
            if ((e.RowIndex >= 0) && (e.ColumnIndex == colMenuUser.Index))
            {
                SetMenuUser(gridMenu.Rows[e.RowIndex]);
            }
        }

        /// <summary>
        /// Fires from the grid's cell-click-exec event and opens the user dialog for the owning
        /// row.
        /// </summary>
        private void gridMenu_onCellClickExec(TAxGridExCommonCell sender)
        {
            if ((sender != null) && (sender.OwningRow != null))
            {
                SetMenuUser(sender.OwningRow); //點了會更新使用者名單
            }
        }

        private void gridFunc_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.RowIndex >= 0) && (e.ColumnIndex == colFuncUser.Index))
            {
                SetFuncUser(gridFunc.Rows[e.RowIndex]);
            }
        }

        private void gridFunc_onCellClickExec(TAxGridExCommonCell sender)
        {
            if ((sender != null) && (sender.OwningRow != null))
            {
                SetFuncUser(sender.OwningRow); //點了會更新使用者名單
            }
        }

        private void gridAuth_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.RowIndex >= 0) && (e.ColumnIndex == colAuthUser.Index))
            {
                SetAuthUser(gridAuth.Rows[e.RowIndex]);
            }
        }

        private void gridAuth_onCellClickExec(TAxGridExCommonCell sender)
        {
            if ((sender != null) && (sender.OwningRow != null))
            {
                SetAuthUser(sender.OwningRow); //點了會更新使用者名單
            }
        }

        private void miExcel_Click(object sender, EventArgs e)
        {
            this.MenuExcelExport();
        }

        private void miFuncExcel_Click(object sender, EventArgs e)
        {
            this.FuncExcelExport();
        }

        private void miAuthExcel_Click(object sender, EventArgs e)
        {
            this.AuthExcelExport();
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose, not from a finalizer,
        /// then lets the base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo11 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo12 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo13 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo14 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo15 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo16 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo17 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo18 = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.gridMenu = new RalvoTia.TAxGrid();
            this.colMenuName = new RalvoTia.TAxGridTextBoxColumn();
            this.colMenuCode = new RalvoTia.TAxGridTextBoxColumn();
            this.colMenuUser = new RalvoTia.TAxGridTextBoxColumn();
            this.colMenuUpdate = new RalvoTia.TAxGridExButtonColumn();
            this.colMenuUData = new RalvoTia.TAxGridTextBoxColumn();
            this.colMenuContent = new RalvoTia.TAxGridTextBoxColumn();
            this.menuMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miMenuExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.tabCategory = new System.Windows.Forms.TabControl();
            this.tpMenu = new System.Windows.Forms.TabPage();
            this.tpFunc = new System.Windows.Forms.TabPage();
            this.menuAuth = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.gridFunc = new RalvoTia.TAxGrid();
            this.colFuncName = new RalvoTia.TAxGridTextBoxColumn();
            this.colFuncCode = new RalvoTia.TAxGridTextBoxColumn();
            this.colFuncUser = new RalvoTia.TAxGridTextBoxColumn();
            this.colFuncUpdate = new RalvoTia.TAxGridExButtonColumn();
            this.colFuncUData = new RalvoTia.TAxGridTextBoxColumn();
            this.colFuncContent = new RalvoTia.TAxGridTextBoxColumn();
            this.menuFunc = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miFuncExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.tpAuth = new System.Windows.Forms.TabPage();
            this.gridAuth = new RalvoTia.TAxGrid();
            this.colAuthName = new RalvoTia.TAxGridTextBoxColumn();
            this.colAuthCode = new RalvoTia.TAxGridTextBoxColumn();
            this.colAuthUser = new RalvoTia.TAxGridTextBoxColumn();
            this.colAuthUpdate = new RalvoTia.TAxGridExButtonColumn();
            this.colAuthUData = new RalvoTia.TAxGridTextBoxColumn();
            this.colAuthContent = new RalvoTia.TAxGridTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridMenu)).BeginInit();
            this.menuMenu.SuspendLayout();
            this.tabCategory.SuspendLayout();
            this.tpMenu.SuspendLayout();
            this.tpFunc.SuspendLayout();
            this.menuAuth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFunc)).BeginInit();
            this.menuFunc.SuspendLayout();
            this.tpAuth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAuth)).BeginInit();
            this.SuspendLayout();
            // 
            // gridMenu
            // 
            this.gridMenu.AllowUserToAddRows = false;
            this.gridMenu.AllowUserToDeleteRows = false;
            this.gridMenu.AllowUserToOrderColumns = true;
            this.gridMenu.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridMenu.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridMenu.AutoZoom = false;
            this.gridMenu.BackColorIndex = HTSColorIndex.FFFFFF;
            this.gridMenu.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridMenu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridMenu.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridMenu.CellPaddingSize = new System.Drawing.SizeF(8F, 4F);
            this.gridMenu.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridMenu.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridMenu.ColumnHeadersHeight = 28;
            this.gridMenu.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMenuName,
            this.colMenuCode,
            this.colMenuUser,
            this.colMenuUpdate,
            this.colMenuUData,
            this.colMenuContent});
            this.gridMenu.ContextMenuStrip = this.menuMenu;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridMenu.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMenu.EnableHeadersVisualStyles = false;
            this.gridMenu.EvenRowBackColorIndex = HTSColorIndex.FFFFFF;
            this.gridMenu.FieldSettingExtName = "";
            this.gridMenu.FillColumnsSize = true;
            this.gridMenu.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridMenu.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridMenu.HeadBackColorIndex = ((TorneNex.HTSColorIndex)(146));
            this.gridMenu.HeadForeColorIndex = HTSColorIndex.FF000000;
            this.gridMenu.KeepPrevPage = false;
            this.gridMenu.Location = new System.Drawing.Point(0, 0);
            this.gridMenu.Margin = new System.Windows.Forms.Padding(0);
            this.gridMenu.MaxRows = 100;
            this.gridMenu.MergeHeader.RowCount = 1;
            this.gridMenu.MultiSelect = false;
            this.gridMenu.Name = "gridMenu";
            this.gridMenu.OddRowBackColorIndex = HTSColorIndex.FFFFFF;
            this.gridMenu.PageScroll = false;
            this.gridMenu.PageUpReSend = true;
            this.gridMenu.RowHeadersVisible = false;
            this.gridMenu.RowTemplate.Height = 24;
            this.gridMenu.RtsShowyMode = TorneNex.HTSRtsShowyMode.ColorVibrate;
            this.gridMenu.RtsSymbolCode = "";
            this.gridMenu.RtsUpdateMode = RalvoTia.HTSRtsMode.ColorVibrate;
            this.gridMenu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridMenu.SelectionStyle = TorneNex.HTSSelectionStyle.Row;
            this.gridMenu.Size = new System.Drawing.Size(592, 342);
            this.gridMenu.SortColName = "";
            this.gridMenu.SortDir = ((byte)(0));
            this.gridMenu.TabIndex = 1;
            this.gridMenu.TxId = "";
            this.gridMenu.TxIOSeqNo = 0;
            this.gridMenu.TxMode = TorneNex.HTSTxMode.EveryRun;
            this.gridMenu.VisibleRows = 30;
            this.gridMenu.onCellClickExec += new RalvoTia.TAxGrid.eventCellClickExec(this.gridMenu_onCellClickExec);
            this.gridMenu.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMenu_CellDoubleClick);
            // 
            // colMenuName
            // 
            this.colMenuName.Adjustment = RalvoTia.modeColumnWidthAdjustment.wisteria_Reset;
            this.colMenuName.Attributes = ((ulong)(0ul));
            this.colMenuName.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colMenuName.BaseFont = baseFontInfo1;
            this.colMenuName.EditAttribute = 0;
            this.colMenuName.ExcelHeaderText = "";
            this.colMenuName.Filter = "";
            this.colMenuName.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colMenuName.HeaderImage = null;
            this.colMenuName.HeaderText = "項目名稱";
            this.colMenuName.Name = "colMenuName";
            this.colMenuName.ReadOnly = true;
            this.colMenuName.RtsCode = false;
            this.colMenuName.Skip = false;
            this.colMenuName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMenuName.TxId = "";
            this.colMenuName.TxIdMulti = "";
            this.colMenuName.TxLength = 0;
            this.colMenuName.Width = 256;
            // 
            // colMenuCode
            // 
            this.colMenuCode.Adjustment = RalvoTia.modeColumnWidthAdjustment.wisteria_Reset;
            this.colMenuCode.Attributes = ((ulong)(0ul));
            this.colMenuCode.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colMenuCode.BaseFont = baseFontInfo2;
            this.colMenuCode.EditAttribute = 0;
            this.colMenuCode.ExcelHeaderText = "";
            this.colMenuCode.Filter = "";
            this.colMenuCode.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colMenuCode.HeaderImage = null;
            this.colMenuCode.HeaderText = "項目代碼";
            this.colMenuCode.Name = "colMenuCode";
            this.colMenuCode.ReadOnly = true;
            this.colMenuCode.RtsCode = false;
            this.colMenuCode.Skip = false;
            this.colMenuCode.TxId = "";
            this.colMenuCode.TxIdMulti = "";
            this.colMenuCode.TxLength = 0;
            this.colMenuCode.Visible = false;
            this.colMenuCode.Width = 86;
            // 
            // colMenuUser
            // 
            this.colMenuUser.Adjustment = RalvoTia.modeColumnWidthAdjustment.wisteria_Reset;
            this.colMenuUser.Attributes = ((ulong)(0ul));
            this.colMenuUser.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colMenuUser.BaseFont = baseFontInfo3;
            this.colMenuUser.EditAttribute = 0;
            this.colMenuUser.ExcelHeaderText = "";
            this.colMenuUser.Filter = "";
            this.colMenuUser.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colMenuUser.HeaderImage = null;
            this.colMenuUser.HeaderText = "使用者名單";
            this.colMenuUser.Name = "colMenuUser";
            this.colMenuUser.ReadOnly = true;
            this.colMenuUser.RtsCode = false;
            this.colMenuUser.Skip = false;
            this.colMenuUser.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMenuUser.TxId = "";
            this.colMenuUser.TxIdMulti = "";
            this.colMenuUser.TxLength = 0;
            this.colMenuUser.Width = 272;
            // 
            // colMenuUpdate
            // 
            this.colMenuUpdate.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colMenuUpdate.BaseFont = baseFontInfo4;
            this.colMenuUpdate.ButtonText = "更新";
            this.colMenuUpdate.EditAttribute = 0;
            this.colMenuUpdate.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colMenuUpdate.HeaderImage = null;
            this.colMenuUpdate.HeaderText = "更新";
            this.colMenuUpdate.Name = "colMenuUpdate";
            this.colMenuUpdate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMenuUpdate.Width = 60;
            this.colMenuUpdate.WidthEx = 60;
            // 
            // colMenuUData
            // 
            this.colMenuUData.Adjustment = RalvoTia.modeColumnWidthAdjustment.wisteria_Reset;
            this.colMenuUData.Attributes = ((ulong)(0ul));
            this.colMenuUData.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colMenuUData.BaseFont = baseFontInfo5;
            this.colMenuUData.EditAttribute = 0;
            this.colMenuUData.ExcelHeaderText = "";
            this.colMenuUData.Filter = "";
            this.colMenuUData.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colMenuUData.HeaderImage = null;
            this.colMenuUData.HeaderText = "使用者";
            this.colMenuUData.Name = "colMenuUData";
            this.colMenuUData.RtsCode = false;
            this.colMenuUData.Skip = false;
            this.colMenuUData.TxId = "";
            this.colMenuUData.TxIdMulti = "";
            this.colMenuUData.TxLength = 0;
            this.colMenuUData.Visible = false;
            this.colMenuUData.Width = 71;
            // 
            // colMenuContent
            // 
            this.colMenuContent.Adjustment = RalvoTia.modeColumnWidthAdjustment.wisteria_Reset;
            this.colMenuContent.Attributes = ((ulong)(0ul));
            this.colMenuContent.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colMenuContent.BaseFont = baseFontInfo6;
            this.colMenuContent.EditAttribute = 0;
            this.colMenuContent.ExcelHeaderText = "";
            this.colMenuContent.Filter = "";
            this.colMenuContent.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colMenuContent.HeaderImage = null;
            this.colMenuContent.HeaderText = "內容";
            this.colMenuContent.Name = "colMenuContent";
            this.colMenuContent.RtsCode = false;
            this.colMenuContent.Skip = false;
            this.colMenuContent.TxId = "";
            this.colMenuContent.TxIdMulti = "";
            this.colMenuContent.TxLength = 0;
            this.colMenuContent.Visible = false;
            this.colMenuContent.Width = 55;
            // 
            // menuMenu
            // 
            this.menuMenu.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.menuMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miMenuExcel});
            this.menuMenu.Name = "menuPortfolio";
            this.menuMenu.Size = new System.Drawing.Size(143, 28);
            // 
            // miMenuExcel
            // 
            this.miMenuExcel.Name = "miMenuExcel";
            this.miMenuExcel.Size = new System.Drawing.Size(142, 24);
            this.miMenuExcel.Text = "匯出Excel";
            this.miMenuExcel.Click += new System.EventHandler(this.miExcel_Click);
            // 
            // tabCategory
            // 
            this.tabCategory.Controls.Add(this.tpMenu);
            this.tabCategory.Controls.Add(this.tpFunc);
            this.tabCategory.Controls.Add(this.tpAuth);
            this.tabCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCategory.Location = new System.Drawing.Point(0, 0);
            this.tabCategory.Name = "tabCategory";
            this.tabCategory.SelectedIndex = 0;
            this.tabCategory.Size = new System.Drawing.Size(600, 374);
            this.tabCategory.TabIndex = 2;
            // 
            // tpMenu
            // 
            this.tpMenu.Controls.Add(this.gridMenu);
            this.tpMenu.Location = new System.Drawing.Point(4, 28);
            this.tpMenu.Name = "tpMenu";
            this.tpMenu.Size = new System.Drawing.Size(592, 342);
            this.tpMenu.TabIndex = 0;
            this.tpMenu.Text = "選單";
            this.tpMenu.UseVisualStyleBackColor = true;
            // 
            // tpFunc
            // 
            this.tpFunc.Controls.Add(this.gridFunc);
            this.tpFunc.Location = new System.Drawing.Point(4, 28);
            this.tpFunc.Name = "tpFunc";
            this.tpFunc.Size = new System.Drawing.Size(592, 342);
            this.tpFunc.TabIndex = 1;
            this.tpFunc.Text = "功能";
            this.tpFunc.UseVisualStyleBackColor = true;
            // 
            // menuAuth
            // 
            this.menuAuth.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.menuAuth.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.menuAuth.Name = "menuPortfolio";
            this.menuAuth.Size = new System.Drawing.Size(143, 28);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(142, 24);
            this.toolStripMenuItem1.Text = "匯出Excel";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.miAuthExcel_Click);
            // 
            // gridFunc
            // 
            this.gridFunc.AllowUserToAddRows = false;
            this.gridFunc.AllowUserToDeleteRows = false;
            this.gridFunc.AllowUserToOrderColumns = true;
            this.gridFunc.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridFunc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.gridFunc.AutoZoom = false;
            this.gridFunc.BackColorIndex = HTSColorIndex.FFFFFF;
            this.gridFunc.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridFunc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridFunc.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridFunc.CellPaddingSize = new System.Drawing.SizeF(8F, 4F);
            this.gridFunc.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridFunc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.gridFunc.ColumnHeadersHeight = 24;
            this.gridFunc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFuncName,
            this.colFuncCode,
            this.colFuncUser,
            this.colFuncUpdate,
            this.colFuncUData,
            this.colFuncContent});
            this.gridFunc.ContextMenuStrip = this.menuFunc;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridFunc.DefaultCellStyle = dataGridViewCellStyle6;
            this.gridFunc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFunc.EnableHeadersVisualStyles = false;
            this.gridFunc.EvenRowBackColorIndex = HTSColorIndex.FFFFFF;
            this.gridFunc.FieldSettingExtName = "";
            this.gridFunc.FillColumnsSize = true;
            this.gridFunc.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridFunc.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridFunc.HeadBackColorIndex = ((TorneNex.HTSColorIndex)(146));
            this.gridFunc.HeadForeColorIndex = HTSColorIndex.FF000000;
            this.gridFunc.KeepPrevPage = false;
            this.gridFunc.Location = new System.Drawing.Point(0, 0);
            this.gridFunc.Margin = new System.Windows.Forms.Padding(0);
            this.gridFunc.MaxRows = 100;
            this.gridFunc.MergeHeader.RowCount = 1;
            this.gridFunc.MultiSelect = false;
            this.gridFunc.Name = "gridFunc";
            this.gridFunc.OddRowBackColorIndex = HTSColorIndex.FFFFFF;
            this.gridFunc.PageScroll = false;
            this.gridFunc.PageUpReSend = true;
            this.gridFunc.RowHeadersVisible = false;
            this.gridFunc.RowTemplate.Height = 24;
            this.gridFunc.RtsShowyMode = TorneNex.HTSRtsShowyMode.ColorVibrate;
            this.gridFunc.RtsSymbolCode = "";
            this.gridFunc.RtsUpdateMode = RalvoTia.HTSRtsMode.ColorVibrate;
            this.gridFunc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridFunc.SelectionStyle = TorneNex.HTSSelectionStyle.Row;
            this.gridFunc.Size = new System.Drawing.Size(592, 342);
            this.gridFunc.SortColName = "";
            this.gridFunc.SortDir = ((byte)(0));
            this.gridFunc.TabIndex = 2;
            this.gridFunc.TxId = "";
            this.gridFunc.TxIOSeqNo = 0;
            this.gridFunc.TxMode = TorneNex.HTSTxMode.EveryRun;
            this.gridFunc.VisibleRows = 30;
            this.gridFunc.onCellClickExec += new RalvoTia.TAxGrid.eventCellClickExec(this.gridFunc_onCellClickExec);
            this.gridFunc.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridFunc_CellDoubleClick);
            // 
            // colFuncName
            // 
            this.colFuncName.Adjustment = RalvoTia.modeColumnWidthAdjustment.wisteria_Reset;
            this.colFuncName.Attributes = ((ulong)(0ul));
            this.colFuncName.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colFuncName.BaseFont = baseFontInfo7;
            this.colFuncName.EditAttribute = 0;
            this.colFuncName.ExcelHeaderText = "";
            this.colFuncName.Filter = "";
            this.colFuncName.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colFuncName.HeaderImage = null;
            this.colFuncName.HeaderText = "項目名稱";
            this.colFuncName.Name = "colFuncName";
            this.colFuncName.ReadOnly = true;
            this.colFuncName.RtsCode = false;
            this.colFuncName.Skip = false;
            this.colFuncName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFuncName.TxId = "";
            this.colFuncName.TxIdMulti = "";
            this.colFuncName.TxLength = 0;
            this.colFuncName.Width = 256;
            // 
            // colFuncCode
            // 
            this.colFuncCode.Adjustment = RalvoTia.modeColumnWidthAdjustment.wisteria_Reset;
            this.colFuncCode.Attributes = ((ulong)(0ul));
            this.colFuncCode.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colFuncCode.BaseFont = baseFontInfo8;
            this.colFuncCode.EditAttribute = 0;
            this.colFuncCode.ExcelHeaderText = "";
            this.colFuncCode.Filter = "";
            this.colFuncCode.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colFuncCode.HeaderImage = null;
            this.colFuncCode.HeaderText = "項目代碼";
            this.colFuncCode.Name = "colFuncCode";
            this.colFuncCode.ReadOnly = true;
            this.colFuncCode.RtsCode = false;
            this.colFuncCode.Skip = false;
            this.colFuncCode.TxId = "";
            this.colFuncCode.TxIdMulti = "";
            this.colFuncCode.TxLength = 0;
            this.colFuncCode.Visible = false;
            this.colFuncCode.Width = 86;
            // 
            // colFuncUser
            // 
            this.colFuncUser.Adjustment = RalvoTia.modeColumnWidthAdjustment.wisteria_Reset;
            this.colFuncUser.Attributes = ((ulong)(0ul));
            this.colFuncUser.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colFuncUser.BaseFont = baseFontInfo9;
            this.colFuncUser.EditAttribute = 0;
            this.colFuncUser.ExcelHeaderText = "";
            this.colFuncUser.Filter = "";
            this.colFuncUser.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colFuncUser.HeaderImage = null;
            this.colFuncUser.HeaderText = "使用者名單";
            this.colFuncUser.Name = "colFuncUser";
            this.colFuncUser.ReadOnly = true;
            this.colFuncUser.RtsCode = false;
            this.colFuncUser.Skip = false;
            this.colFuncUser.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFuncUser.TxId = "";
            this.colFuncUser.TxIdMulti = "";
            this.colFuncUser.TxLength = 0;
            this.colFuncUser.Width = 272;
            // 
            // colFuncUpdate
            // 
            this.colFuncUpdate.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colFuncUpdate.BaseFont = baseFontInfo10;
            this.colFuncUpdate.ButtonText = "更新";
            this.colFuncUpdate.EditAttribute = 0;
            this.colFuncUpdate.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colFuncUpdate.HeaderImage = null;
            this.colFuncUpdate.HeaderText = "更新";
            this.colFuncUpdate.Name = "colFuncUpdate";
            this.colFuncUpdate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colFuncUpdate.Width = 60;
            this.colFuncUpdate.WidthEx = 60;
            // 
            // colFuncUData
            // 
            this.colFuncUData.Adjustment = RalvoTia.modeColumnWidthAdjustment.wisteria_Reset;
            this.colFuncUData.Attributes = ((ulong)(0ul));
            this.colFuncUData.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colFuncUData.BaseFont = baseFontInfo11;
            this.colFuncUData.EditAttribute = 0;
            this.colFuncUData.ExcelHeaderText = "";
            this.colFuncUData.Filter = "";
            this.colFuncUData.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colFuncUData.HeaderImage = null;
            this.colFuncUData.HeaderText = "使用者";
            this.colFuncUData.Name = "colFuncUData";
            this.colFuncUData.RtsCode = false;
            this.colFuncUData.Skip = false;
            this.colFuncUData.TxId = "";
            this.colFuncUData.TxIdMulti = "";
            this.colFuncUData.TxLength = 0;
            this.colFuncUData.Visible = false;
            this.colFuncUData.Width = 71;
            // 
            // colFuncContent
            // 
            this.colFuncContent.Adjustment = RalvoTia.modeColumnWidthAdjustment.wisteria_Reset;
            this.colFuncContent.Attributes = ((ulong)(0ul));
            this.colFuncContent.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colFuncContent.BaseFont = baseFontInfo12;
            this.colFuncContent.EditAttribute = 0;
            this.colFuncContent.ExcelHeaderText = "";
            this.colFuncContent.Filter = "";
            this.colFuncContent.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colFuncContent.HeaderImage = null;
            this.colFuncContent.HeaderText = "內容";
            this.colFuncContent.Name = "colFuncContent";
            this.colFuncContent.RtsCode = false;
            this.colFuncContent.Skip = false;
            this.colFuncContent.TxId = "";
            this.colFuncContent.TxIdMulti = "";
            this.colFuncContent.TxLength = 0;
            this.colFuncContent.Visible = false;
            this.colFuncContent.Width = 55;
            // 
            // menuFunc
            // 
            this.menuFunc.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.menuFunc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFuncExcel});
            this.menuFunc.Name = "menuPortfolio";
            this.menuFunc.Size = new System.Drawing.Size(143, 28);
            // 
            // miFuncExcel
            // 
            this.miFuncExcel.Name = "miFuncExcel";
            this.miFuncExcel.Size = new System.Drawing.Size(142, 24);
            this.miFuncExcel.Text = "匯出Excel";
            this.miFuncExcel.Click += new System.EventHandler(this.miFuncExcel_Click);
            // 
            // tpAuth
            // 
            this.tpAuth.Controls.Add(this.gridAuth);
            this.tpAuth.Location = new System.Drawing.Point(4, 28);
            this.tpAuth.Name = "tpAuth";
            this.tpAuth.Size = new System.Drawing.Size(592, 342);
            this.tpAuth.TabIndex = 2;
            this.tpAuth.Text = "權限";
            this.tpAuth.UseVisualStyleBackColor = true;
            // 
            // gridAuth
            // 
            this.gridAuth.AllowUserToAddRows = false;
            this.gridAuth.AllowUserToDeleteRows = false;
            this.gridAuth.AllowUserToOrderColumns = true;
            this.gridAuth.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridAuth.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.gridAuth.AutoZoom = false;
            this.gridAuth.BackColorIndex = HTSColorIndex.FFFFFF;
            this.gridAuth.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridAuth.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridAuth.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridAuth.CellPaddingSize = new System.Drawing.SizeF(8F, 4F);
            this.gridAuth.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridAuth.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.gridAuth.ColumnHeadersHeight = 28;
            this.gridAuth.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAuthName,
            this.colAuthCode,
            this.colAuthUser,
            this.colAuthUpdate,
            this.colAuthUData,
            this.colAuthContent});
            this.gridAuth.ContextMenuStrip = this.menuAuth;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridAuth.DefaultCellStyle = dataGridViewCellStyle9;
            this.gridAuth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAuth.EnableHeadersVisualStyles = false;
            this.gridAuth.EvenRowBackColorIndex = HTSColorIndex.FFFFFF;
            this.gridAuth.FieldSettingExtName = "";
            this.gridAuth.FillColumnsSize = true;
            this.gridAuth.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridAuth.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridAuth.HeadBackColorIndex = ((TorneNex.HTSColorIndex)(146));
            this.gridAuth.HeadForeColorIndex = HTSColorIndex.FF000000;
            this.gridAuth.KeepPrevPage = false;
            this.gridAuth.Location = new System.Drawing.Point(0, 0);
            this.gridAuth.Margin = new System.Windows.Forms.Padding(0);
            this.gridAuth.MaxRows = 100;
            this.gridAuth.MergeHeader.RowCount = 1;
            this.gridAuth.MultiSelect = false;
            this.gridAuth.Name = "gridAuth";
            this.gridAuth.OddRowBackColorIndex = HTSColorIndex.FFFFFF;
            this.gridAuth.PageScroll = false;
            this.gridAuth.PageUpReSend = true;
            this.gridAuth.RowHeadersVisible = false;
            this.gridAuth.RowTemplate.Height = 24;
            this.gridAuth.RtsShowyMode = TorneNex.HTSRtsShowyMode.ColorVibrate;
            this.gridAuth.RtsSymbolCode = "";
            this.gridAuth.RtsUpdateMode = RalvoTia.HTSRtsMode.ColorVibrate;
            this.gridAuth.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridAuth.SelectionStyle = TorneNex.HTSSelectionStyle.Row;
            this.gridAuth.Size = new System.Drawing.Size(592, 342);
            this.gridAuth.SortColName = "";
            this.gridAuth.SortDir = ((byte)(0));
            this.gridAuth.TabIndex = 4;
            this.gridAuth.TxId = "";
            this.gridAuth.TxIOSeqNo = 0;
            this.gridAuth.TxMode = TorneNex.HTSTxMode.EveryRun;
            this.gridAuth.VisibleRows = 30;
            this.gridAuth.onCellClickExec += new RalvoTia.TAxGrid.eventCellClickExec(this.gridAuth_onCellClickExec);
            this.gridAuth.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridAuth_CellDoubleClick);
            // 
            // colAuthName
            // 
            this.colAuthName.Adjustment = RalvoTia.modeColumnWidthAdjustment.wisteria_Reset;
            this.colAuthName.Attributes = ((ulong)(0ul));
            this.colAuthName.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colAuthName.BaseFont = baseFontInfo13;
            this.colAuthName.EditAttribute = 0;
            this.colAuthName.ExcelHeaderText = "";
            this.colAuthName.Filter = "";
            this.colAuthName.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colAuthName.HeaderImage = null;
            this.colAuthName.HeaderText = "項目名稱";
            this.colAuthName.Name = "colAuthName";
            this.colAuthName.ReadOnly = true;
            this.colAuthName.RtsCode = false;
            this.colAuthName.Skip = false;
            this.colAuthName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAuthName.TxId = "";
            this.colAuthName.TxIdMulti = "";
            this.colAuthName.TxLength = 0;
            this.colAuthName.Width = 256;
            // 
            // colAuthCode
            // 
            this.colAuthCode.Adjustment = RalvoTia.modeColumnWidthAdjustment.wisteria_Reset;
            this.colAuthCode.Attributes = ((ulong)(0ul));
            this.colAuthCode.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colAuthCode.BaseFont = baseFontInfo14;
            this.colAuthCode.EditAttribute = 0;
            this.colAuthCode.ExcelHeaderText = "";
            this.colAuthCode.Filter = "";
            this.colAuthCode.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colAuthCode.HeaderImage = null;
            this.colAuthCode.HeaderText = "項目代碼";
            this.colAuthCode.Name = "colAuthCode";
            this.colAuthCode.ReadOnly = true;
            this.colAuthCode.RtsCode = false;
            this.colAuthCode.Skip = false;
            this.colAuthCode.TxId = "";
            this.colAuthCode.TxIdMulti = "";
            this.colAuthCode.TxLength = 0;
            this.colAuthCode.Visible = false;
            this.colAuthCode.Width = 86;
            // 
            // colAuthUser
            // 
            this.colAuthUser.Adjustment = RalvoTia.modeColumnWidthAdjustment.wisteria_Reset;
            this.colAuthUser.Attributes = ((ulong)(0ul));
            this.colAuthUser.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colAuthUser.BaseFont = baseFontInfo15;
            this.colAuthUser.EditAttribute = 0;
            this.colAuthUser.ExcelHeaderText = "";
            this.colAuthUser.Filter = "";
            this.colAuthUser.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colAuthUser.HeaderImage = null;
            this.colAuthUser.HeaderText = "使用者名單";
            this.colAuthUser.Name = "colAuthUser";
            this.colAuthUser.ReadOnly = true;
            this.colAuthUser.RtsCode = false;
            this.colAuthUser.Skip = false;
            this.colAuthUser.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAuthUser.TxId = "";
            this.colAuthUser.TxIdMulti = "";
            this.colAuthUser.TxLength = 0;
            this.colAuthUser.Width = 272;
            // 
            // colAuthUpdate
            // 
            this.colAuthUpdate.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colAuthUpdate.BaseFont = baseFontInfo16;
            this.colAuthUpdate.ButtonText = "更新";
            this.colAuthUpdate.EditAttribute = 0;
            this.colAuthUpdate.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colAuthUpdate.HeaderImage = null;
            this.colAuthUpdate.HeaderText = "更新";
            this.colAuthUpdate.Name = "colAuthUpdate";
            this.colAuthUpdate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colAuthUpdate.Width = 60;
            this.colAuthUpdate.WidthEx = 60;
            // 
            // colAuthUData
            // 
            this.colAuthUData.Adjustment = RalvoTia.modeColumnWidthAdjustment.wisteria_Reset;
            this.colAuthUData.Attributes = ((ulong)(0ul));
            this.colAuthUData.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colAuthUData.BaseFont = baseFontInfo17;
            this.colAuthUData.EditAttribute = 0;
            this.colAuthUData.ExcelHeaderText = "";
            this.colAuthUData.Filter = "";
            this.colAuthUData.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colAuthUData.HeaderImage = null;
            this.colAuthUData.HeaderText = "使用者";
            this.colAuthUData.Name = "colAuthUData";
            this.colAuthUData.RtsCode = false;
            this.colAuthUData.Skip = false;
            this.colAuthUData.TxId = "";
            this.colAuthUData.TxIdMulti = "";
            this.colAuthUData.TxLength = 0;
            this.colAuthUData.Visible = false;
            this.colAuthUData.Width = 71;
            // 
            // colAuthContent
            // 
            this.colAuthContent.Adjustment = RalvoTia.modeColumnWidthAdjustment.wisteria_Reset;
            this.colAuthContent.Attributes = ((ulong)(0ul));
            this.colAuthContent.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colAuthContent.BaseFont = baseFontInfo18;
            this.colAuthContent.EditAttribute = 0;
            this.colAuthContent.ExcelHeaderText = "";
            this.colAuthContent.Filter = "";
            this.colAuthContent.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colAuthContent.HeaderImage = null;
            this.colAuthContent.HeaderText = "內容";
            this.colAuthContent.Name = "colAuthContent";
            this.colAuthContent.RtsCode = false;
            this.colAuthContent.Skip = false;
            this.colAuthContent.TxId = "";
            this.colAuthContent.TxIdMulti = "";
            this.colAuthContent.TxLength = 0;
            this.colAuthContent.Visible = false;
            this.colAuthContent.Width = 55;
            // 
            // AxScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Controls.Add(this.tabCategory);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "AxScreen";
            this.ScreenTitle = "[9002] 選單及功能權限管理";
            this.Size = new System.Drawing.Size(600, 374);
            this.TxCode = "pmenuset";
            this.TxPath = TorneNex.HTSTxPath.BUS;
            ((System.ComponentModel.ISupportInitialize)(this.gridMenu)).EndInit();
            this.menuMenu.ResumeLayout(false);
            this.tabCategory.ResumeLayout(false);
            this.tpMenu.ResumeLayout(false);
            this.tpFunc.ResumeLayout(false);
            this.menuAuth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFunc)).EndInit();
            this.menuFunc.ResumeLayout(false);
            this.tpAuth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAuth)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Each of the three grids sits on its own tab page and has its own context menu with an
        /// export item.
        /// </summary>
        private RalvoTia.TAxGrid gridMenu;
        private System.Windows.Forms.TabControl tabCategory;
        private System.Windows.Forms.TabPage tpMenu;//選單
        private System.Windows.Forms.TabPage tpFunc;//功能
        private RalvoTia.TAxGrid gridFunc;
        /// <summary>
        /// Each grid has six columns: a visible name, a hidden code used for matching replies, a
        /// visible shortened user list, an update button, the hidden raw user data, and the hidden
        /// content taken from the XML func attribute.
        /// </summary>
        private RalvoTia.TAxGridTextBoxColumn colMenuName;
        private RalvoTia.TAxGridTextBoxColumn colMenuCode;
        private RalvoTia.TAxGridTextBoxColumn colMenuUser;
        private RalvoTia.TAxGridExButtonColumn colMenuUpdate;
        private RalvoTia.TAxGridTextBoxColumn colMenuUData;
        private RalvoTia.TAxGridTextBoxColumn colMenuContent;
        private ContextMenuStrip menuMenu;
        private ToolStripMenuItem miMenuExcel;
        private ContextMenuStrip menuFunc;
        private ToolStripMenuItem miFuncExcel;
        private RalvoTia.TAxGridTextBoxColumn colFuncName;
        private RalvoTia.TAxGridTextBoxColumn colFuncCode;
        private RalvoTia.TAxGridTextBoxColumn colFuncUser;
        private RalvoTia.TAxGridExButtonColumn colFuncUpdate;
        private RalvoTia.TAxGridTextBoxColumn colFuncUData;
        private RalvoTia.TAxGridTextBoxColumn colFuncContent;
        private TabPage tpAuth;//權限
        private ContextMenuStrip menuAuth;
        /// <summary>
        /// Export item of the permission grid's menu. Its click runs AuthExcelExport.
        /// </summary>
        private ToolStripMenuItem toolStripMenuItem1;
        private RalvoTia.TAxGrid gridAuth;
        private RalvoTia.TAxGridTextBoxColumn colAuthName;
        private RalvoTia.TAxGridTextBoxColumn colAuthCode;
        private RalvoTia.TAxGridTextBoxColumn colAuthUser;
        private RalvoTia.TAxGridExButtonColumn colAuthUpdate;
        private RalvoTia.TAxGridTextBoxColumn colAuthUData;
        private RalvoTia.TAxGridTextBoxColumn colAuthContent;

    }
}
