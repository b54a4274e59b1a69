/*
 * Dialog for editing a grid's merged-header settings. It starts from a new MergeHeaderCollection
 * filled by Copy from the grid's collection, and the edited result is exposed through the
 * MergeHeader property. The list box holds the collection's Merge entries, and the property grid
 * shows whichever entry is selected. The Add and Delete buttons change the collection and the list
 * box together, so the two stay in step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalvoTia
{
    /// <summary>
    /// 表頭合併設定對話框 (設計時期 HtsMergeHeaderUITypeEditor 使用)
    /// </summary>
    public class GridHeaderMerge : Form
    {
        private readonly PropertyGrid ptyMerge;
        private readonly ListBox lboxMerge;

        public GridHeaderMerge(TAxGrid grid)
        {
            MergeHeader = new MergeHeaderCollection();
            // A null grid or a null grid.MergeHeader leaves the collection empty, and the dialog
            // still opens.
            if (grid != null && grid.MergeHeader != null)
                MergeHeader.Copy(grid.MergeHeader);

            Text = "表頭合併設定";
            Size = new Size(560, 360);
            StartPosition = FormStartPosition.CenterParent;

            // The spinner range is 1 to 5. A stored RowCount of 0 or less is shown as 1, but the
            // stored value does not change until the user moves the spinner. That works because
            // ValueChanged is subscribed only after this initial Value is set.
            NumericUpDown spinRows = new NumericUpDown { Minimum = 1, Maximum = 5, Value = Math.Max(1, MergeHeader.RowCount), Location = new Point(12, 12), Width = 60 };
            spinRows.ValueChanged += (s, e) => MergeHeader.RowCount = (int)spinRows.Value;
            lboxMerge = new ListBox { Location = new Point(12, 44), Size = new Size(200, 240) };
            ptyMerge = new PropertyGrid { Location = new Point(220, 12), Size = new Size(320, 272) };
            // The list box holds the MergeHeader objects themselves, so the property grid edits
            // the collection's entries directly.
            lboxMerge.SelectedIndexChanged += (s, e) => ptyMerge.SelectedObject = lboxMerge.SelectedItem;
            Button btnAdd = new Button { Text = "新增", Location = new Point(80, 10), Width = 60 };
            btnAdd.Click += (s, e) =>
            {
                // The name comes from the current entry count. For example, with two entries the
                // new one is named "合併3".
                MergeHeader item = new MergeHeader { Text = "合併" + (MergeHeader.Merge.Count + 1), Range = new Rectangle(0, 0, 1, 0) };
                MergeHeader.Merge.Add(item);
                lboxMerge.Items.Add(item);
                lboxMerge.SelectedItem = item;
            };
            Button btnDel = new Button { Text = "刪除", Location = new Point(144, 10), Width = 60 };
            btnDel.Click += (s, e) =>
            {
                // Does nothing when nothing is selected. The entry is removed from both the
                // collection and the list box.
                if (lboxMerge.SelectedItem is MergeHeader item)
                {
                    MergeHeader.Merge.Remove(item);
                    lboxMerge.Items.Remove(item);
                }
            };
            Button btnOK = new Button { Text = "確定", DialogResult = DialogResult.OK, Location = new Point(380, 292) };
            Button btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(462, 292) };
            // Fills the list from the copied collection before DisplayMember is set. After that,
            // each entry is shown by its Text.
            foreach (MergeHeader item in MergeHeader.Merge)
                lboxMerge.Items.Add(item);
            lboxMerge.DisplayMember = "Text";
            Controls.AddRange(new Control[] { spinRows, btnAdd, btnDel, lboxMerge, ptyMerge, btnOK, btnCancel });
            // Enter and Esc act as OK and Cancel. The form closes with each button's DialogResult.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// 編輯後的合併表頭
        /// </summary>
        public MergeHeaderCollection MergeHeader { get; private set; }
    }
}
