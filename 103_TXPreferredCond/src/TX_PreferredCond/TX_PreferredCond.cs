/*
 * Lists saved preferred conditions from a shared XML document and lets the user add, modify,
 * rename, delete and reorder them. onInitialize fetches the "PreferredCond" document, and LoadXml
 * builds one row per GUID from the comma-separated list under PFCOND/PFC, showing each GUID's Name
 * value. The grid's row order is what gets saved: UpdateList rewrites the list from the rows after
 * adding, deleting or moving a row. Clicking a row broadcasts an IMPORT message with its GUID,
 * while adding and modifying broadcast EXPORT with the affected GUID.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace TX_PreferredCond
{
    public partial class TX_PreferredCond : TAxForm
    {
        /// <summary>
        /// Stays null unless onInitialize obtains the shared document; add, modify, rename and
        /// delete return early while it is null.
        /// </summary>
        public TAxXmlDoc pfDoc;
        /// <summary>
        /// Public and passed along with this control to the NewCond and Rename dialogs; add and
        /// rename apply results only when it is true and the dialog returns OK, then set it back to
        /// true.
        /// </summary>
        public bool nameFlag = true;
        private int count;
        public TX_PreferredCond()
        {
            InitializeComponent();
        }
        public override void onInitialize()
        {
            base.onInitialize();

            btnUp.Image = TAxUtility.StreamTSImage(GetHome, "move_up.png");
            btnDown.Image = TAxUtility.StreamTSImage(GetHome, "move_down.png");
            this.favList.ContextMenuStrip = AxPopupMenu;

            // 讀取參數
            if (this.AxisCode != null)
            {
                this.pfDoc = this.AxisCode.TryGetSharedDoc("PreferredCond");
            }

            if (this.pfDoc != null)
            {
                LoadXml();
            }

        }

        private void LoadXml()
        {
            // The value holds GUIDs in display order, each followed by a comma, e.g.
            // "Guid-a,Guid-b," splits into "Guid-a", "Guid-b" and an empty last entry that is
            // skipped.
            var NamesList = pfDoc.GetValue("PFCOND", "", "PFC", "");
            if (!string.IsNullOrEmpty(NamesList))
            {
                var curStt = NamesList.Split(',').ToList();

                foreach (var item in curStt)
                {
                    if (!string.IsNullOrEmpty(item))
                    {
                        // Appends a row at the end; a negative index means no row was created, so
                        // that GUID is not shown.
                        int rowInfoIndex = this.favList.NewSpecRow(this.favList.RowCount);

                        if (rowInfoIndex >= 0)
                        {
                            var rowInfo = this.favList.Rows[rowInfoIndex];

                            if (rowInfo != null)
                            {
                                rowInfo.Cells[this.GUID.Name].Value = item;
                                // Each GUID is also the name of a node whose Name value is the
                                // displayed text.
                                rowInfo.Cells[this.preferName.Name].Value = pfDoc.GetValue(item, "", "Name", "");
                            }
                        }
                    }
                }
            }
            favList.AutoFit();
        }

        public void UpdateList()
        {
            // Reads the GUID column row by row, so any row move or removal must happen before this
            // call; an empty grid writes an empty string.
            string changeNames = string.Empty;
            foreach (DataGridViewRow row in this.favList.Rows)
            {
                changeNames += string.Format("{0},", row.Cells[this.GUID.Name].Value ) ;
            }

            pfDoc.SetValue("PFCOND", "", "PFC", changeNames, true);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (this.count > 30)
                return;

            if (this.pfDoc == null)
                return;

            // Generated before the dialog so that NewCond, the EXPORT broadcast and the new row
            // all use the same key.
            var guid = string.Format("Guid-{0}", Guid.NewGuid().ToString());
            NewCond frm = new NewCond(this, this.favList, guid);

            if (frm.ShowDialog(GetMainScreen().AxisMainWindow) == DialogResult.OK && nameFlag)
            {
                TxMessageBroadcast("TX.PFDOC.5058SCREEN.EXPORT", guid);
                int newRowInfoIndex = this.favList.NewSpecRow(this.favList.RowCount);

                if (newRowInfoIndex >= 0)
                {
                    var newRowInfo = this.favList.Rows[newRowInfoIndex];

                    if (newRowInfo != null)
                    {
                        newRowInfo.Cells[this.GUID.Name].Value = guid;
                        // The name is read back from pfDoc under the new GUID, so it is blank
                        // unless that node has a Name value by now.
                        newRowInfo.Cells[this.preferName.Name].Value = pfDoc.GetValue(guid, "", "Name", "");
                    }
                }
                UpdateList();
                this.favList.AutoFit();
            }
            // Runs on both OK and cancel, so the dialog is always released and the flag is reset
            // for the next use.
            frm.Dispose();
            nameFlag = true;
        }

        private void favList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on a header report an index of -1 and are ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                string guid = System.Convert.ToString(this.favList.Rows[e.RowIndex].Cells[GUID.Name].Value);
                TxMessageBroadcast("TX.PFDOC.5058SCREEN.IMPORT", guid);
            }
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            if (this.favList.RowCount == 0)
                return;

            if (pfDoc == null)
                return;

            if (MessageBox.Show(GetMainScreen().AxisMainWindow, "確定修改設定內容?", "修改群組設定", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                string guid = System.Convert.ToString(this.favList.CurrentRow.Cells[GUID.Name].Value);
                // Clears three sections under the current GUID but keeps its Name node and its
                // place in the list, so UpdateList is not needed here.
                pfDoc.RemoveNode(guid, "SIMPLEINFO", "", true);
                pfDoc.RemoveNode(guid, "CONDITION", "", true);
                pfDoc.RemoveNode(guid, "STKORDERBOX", "", true);
                TxMessageBroadcast("TX.PFDOC.5058SCREEN.EXPORT", guid);
                MessageBox.Show(GetMainScreen().AxisMainWindow, "修改完成！", "修改群組設定", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnRename_Click(object sender, EventArgs e)
        {
            if (this.favList.RowCount == 0)
                return;

            if (this.pfDoc == null)
                return;

            string guid = System.Convert.ToString(this.favList.CurrentRow.Cells[GUID.Name].Value);
            string CurName = System.Convert.ToString(this.favList.CurrentRow.Cells[preferName.Name].Value);
            Rename frm = new Rename(this, this.favList, guid, CurName);
            if (frm.ShowDialog(GetMainScreen().AxisMainWindow) == DialogResult.OK && nameFlag)
            {
                DataGridViewRow newRowInfo = this.favList.CurrentRow;

                if (newRowInfo != null)
                {
                    newRowInfo.Cells[this.preferName.Name].Value = pfDoc.GetValue(guid, "", "Name", "");
                }
                this.favList.AutoFit();
            }
            frm.Dispose();
            nameFlag = true;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.favList.RowCount == 0)
                return;

            if (pfDoc == null)
                return;


            if (MessageBox.Show(GetMainScreen().AxisMainWindow, "確定刪除已儲存設定?", "刪除群組設定", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                string guid = System.Convert.ToString(this.favList.CurrentRow.Cells[GUID.Name].Value);
                // Removes the whole GUID node before dropping the row; UpdateList must come after
                // the row removal, or the deleted GUID would stay in PFC.
                pfDoc.RemoveNode(guid, "", "", true);
                this.favList.Rows.RemoveAt(this.favList.CurrentRow.Index);
                this.favList.AutoFit();
                UpdateList();
            }
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            if (this.favList.RowCount == 0)
                return;

            // Swaps by moving the row above to just after the current row, e.g. with rows A,B,C
            // and B current: A is removed, B shifts to 0, A is inserted at 1, giving B,A,C.
            if (this.favList.CurrentRow.Index > 0)
            {
                DataGridViewRow rec = this.favList.Rows[this.favList.CurrentRow.Index - 1];
                this.favList.Rows.RemoveAt(this.favList.CurrentRow.Index - 1);
                this.favList.Rows.Insert(this.favList.CurrentRow.Index + 1, rec);
            }

            this.favList.AutoFit();

            // Runs even on the first row, where it rewrites the same order.
            UpdateList();
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            if (this.favList.RowCount == 0)
                return;

            // Swaps with the row below, e.g. with A,B,C and B current at 1: C is removed and
            // inserted at 1, giving A,C,B.
            if (this.favList.CurrentRow.Index < this.favList.RowCount - 1)
            {
                DataGridViewRow rec = this.favList.Rows[this.favList.CurrentRow.Index + 1];
                this.favList.Rows.RemoveAt(this.favList.CurrentRow.Index + 1);
                this.favList.Rows.Insert(this.favList.CurrentRow.Index, rec);
            }

            this.favList.AutoFit();

            UpdateList();
        }
    }
}
