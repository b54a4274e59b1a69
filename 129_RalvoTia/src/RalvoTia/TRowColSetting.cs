/*
 * Dialog that lists a table's columns or rows as numbered entries and edits one entry at a time in
 * a property grid. Call SetCols or SetRows before showing it. Each call fills ContentList with
 * objects built from the input entries and replaces any earlier content, so the list holds either
 * columns or rows, never both. ContentList is what remains for the caller after the dialog closes.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RalvoTia
{
    /// <summary>
    /// 表格行/列設定對話框 (TableSetting 使用)
    /// </summary>
    public class TRowColSetting : Form
    {
        private readonly ListBox lboxItems;
        private readonly PropertyGrid ptyItem;

        public TRowColSetting()
        {
            // Starts empty, so a dialog shown without a Set call has an empty list and a blank
            // property grid.
            ContentList = new ArrayList();
            Text = "表格行列設定";
            Size = new Size(520, 360);
            StartPosition = FormStartPosition.CenterParent;

            lboxItems = new ListBox { Location = new Point(12, 12), Size = new Size(160, 272) };
            ptyItem = new PropertyGrid { Location = new Point(180, 12), Size = new Size(316, 272) };
            lboxItems.SelectedIndexChanged += (s, e) =>
            {
                int idx = lboxItems.SelectedIndex;
                // The range check covers -1, which occurs when there is no selection. List index i
                // matches ContentList[i] because both are filled in the same loop.
                ptyItem.SelectedObject = idx >= 0 && idx < ContentList.Count ? ContentList[idx] : null;
            };
            Button btnOK = new Button { Text = "確定", DialogResult = DialogResult.OK, Location = new Point(336, 292) };
            Button btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(418, 292) };
            Controls.AddRange(new Control[] { lboxItems, ptyItem, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// 編輯中的行(FTbColumn)或列(FTbRow)複本
        /// </summary>
        public ArrayList ContentList { get; private set; }

        public void SetCols(List<FTbColumn> cols)
        {
            ContentList.Clear();
            lboxItems.Items.Clear();
            for (int i = 0; i < cols.Count; i++)
            {
                ContentList.Add(new FTbColumn(cols[i]));
                // Labels are 1-based; for example, the third column is shown as "行 3".
                lboxItems.Items.Add(string.Format("行 {0}", i + 1));
            }
            // Selecting the first entry runs the selection handler, which shows that entry in the
            // property grid. An empty input leaves nothing selected.
            if (lboxItems.Items.Count > 0) lboxItems.SelectedIndex = 0;
        }

        public void SetRows(List<FTbRow> rows)
        {
            ContentList.Clear();
            lboxItems.Items.Clear();
            for (int i = 0; i < rows.Count; i++)
            {
                ContentList.Add(new FTbRow(rows[i]));
                // Same numbering as for columns; the first row is shown as "列 1".
                lboxItems.Items.Add(string.Format("列 {0}", i + 1));
            }
            if (lboxItems.Items.Count > 0) lboxItems.SelectedIndex = 0;
        }
    }
}
