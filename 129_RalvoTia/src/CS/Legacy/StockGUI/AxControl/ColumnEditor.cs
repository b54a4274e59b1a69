/*
 * Lets the user choose which of a DataGridView's columns are shown, and in what order, using two
 * list boxes of ColEditItem wrappers. On load the form places itself over the grid, and Build
 * sorts each editable column into the shown or hidden list by its current visibility and display
 * order. Build also records a default split from each column's edit flags. Add, Del, MoveUp,
 * MoveDown and Reset only rearrange the list boxes and set IsDirty; the grid itself is changed
 * only when OK runs ColumnSetting. ButtonAction reruns on every selection change, so only buttons
 * whose action would change something are enabled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;

namespace RalvoTia
{
    public partial class ColumnEditor : Form
    {
        private readonly DataGridView OwGrid;
        /// <summary>
        /// Set by any edit; it enables OK and lets ColumnSetting write back to the grid.
        /// </summary>
        private bool IsDirty;
        /// <summary>
        /// Default split taken from the edit flags, replayed by Reset; these are the same
        /// ColEditItem instances that Build puts in the list boxes.
        /// </summary>
        private readonly List<ColEditItem> DefSelected;
        private readonly List<ColEditItem> DefUnselected;

        #region 初始化

        public ColumnEditor(DataGridView grid, string home)
        {
            InitializeComponent();

            btnAdd.Image = TAxUtility.StreamTSImage(home, "move_right.png");
            btnDel.Image = TAxUtility.StreamTSImage(home, "move_left.png");
            btnMoveUp.Image = TAxUtility.StreamTSImage(home, "move_up.png");
            btnMoveDown.Image = TAxUtility.StreamTSImage(home, "move_down.png");
            btnReset.Image = TAxUtility.StreamTSImage(home, "recovery.png");

            IsDirty = false;
            DefSelected = new List<ColEditItem>();
            DefUnselected = new List<ColEditItem>();  
            OwGrid = grid;          
        }

        private void Center2Parent()
        {
            if (OwGrid == null)
                return;

            // Anchors the dialog 50 pixels below the grid's top-left corner, in screen
            // coordinates, because SetBounds on a top-level form takes screen positions.
            var tmp = OwGrid.Parent.PointToScreen(new Point(OwGrid.Left, OwGrid.Top + 50));
            // Centres the form horizontally only when the grid is wider; for example, a width of
            // 800 against the form's 448 gives an offset of 176.
            tmp.X += OwGrid.DisplayRectangle.Width > Width ? (OwGrid.DisplayRectangle.Width - Width) / 2 : 0;            
            SetBounds(tmp.X, tmp.Y, 0, 0, BoundsSpecified.Location);
        }

        private void Build()
        {
            if (OwGrid == null || OwGrid.Columns == null)
                return;

            foreach (DataGridViewColumn col in OwGrid.Columns)
            {
                var basic = col as IHtsGridColBasicInterface;
                if (basic == null)
                    continue;

                var attr = (ColumnEditAttribute)basic.EditAttribute;
                // Frozen and unsupported columns never enter either list, so the user cannot hide
                // or reorder them here.
                if (col.Frozen || attr.HasFlag(ColumnEditAttribute.IsUnsupported))
                    continue;

                var tmp = new ColEditItem(col, attr.HasFlag(ColumnEditAttribute.IsAlwaysExist));
                if (tmp == null)
                    continue;

                // The default side comes from the IsNormal flag, while the side the item starts on
                // comes from the column's current Visible state.
                if (attr.HasFlag(ColumnEditAttribute.IsNormal))
                    DefUnselected.Add(tmp);
                else
                    DefSelected.Add(tmp);

                if (col.Visible)
                    AddColumnItem(lboxSel, tmp);
                else
                    AddColumnItem(lboxUnsel, tmp);
            }
            if (lboxUnsel.Items.Count > 0)
                lboxUnsel.SelectedIndex = 0;
            if (lboxSel.Items.Count > 0)
                lboxSel.SelectedIndex = 0;

            ButtonAction();
        }

        /// <summary>
        /// Keeps each list ordered by DisplayIndex by inserting before the first item with a larger
        /// index; with indexes 2, 5 and 7 already listed, an item with index 4 lands at position 1,
        /// and an equal index goes after the existing one.
        /// </summary>
        private void AddColumnItem(ListBox lbox, ColEditItem item)
        {
            if (lbox == null || item == null)
                return;

            for (int i = 0; i < lbox.Items.Count; i++)
            {
                var it = lbox.Items[i] as ColEditItem;
                if (it == null || it.Col.DisplayIndex <= item.Col.DisplayIndex)
                    continue;

                lbox.Items.Insert(i, item);
                return;
            }
            lbox.Items.Add(item);
        }

        private void ButtonAction()
        {
            btnAdd.Enabled = lboxUnsel.SelectedItems.Count > 0;
            btnDel.Enabled = IsDeletable();
            btnMoveUp.Enabled = IsUpMoveable();
            btnMoveDown.Enabled = IsDownMoveable();
            // OK stays disabled until something has been edited.
            btnOK.Enabled = IsDirty;
        }

        private bool IsDeletable()
        {
            foreach (var s in lboxSel.SelectedItems)
            {
                var it = s as ColEditItem;
                if (it == null)
                    continue;

                // Columns flagged as always present cannot be removed, so Del is enabled only if
                // at least one selected item can actually move.
                if (!it.IsAlways)
                    return true;
            }
            return false;
        }

        private bool IsUpMoveable()
        {
            foreach (int sf in lboxSel.SelectedIndices)
            {
                if (sf > 0)
                    return true;
            }
            return false;
        }

        private bool IsDownMoveable()
        {
            foreach (int sf in lboxSel.SelectedIndices)
            {
                if (sf < lboxSel.Items.Count - 1)
                    return true;
            }
            return false;
        }

        #endregion

        #region Control Function

        private void Add()
        {
            if (lboxUnsel.SelectedItems.Count <= 0)
                return;

            // Clearing the other list's selection means only the items appended below end up
            // selected there.
            lboxSel.SelectedIndex = -1;
            var idx = lboxUnsel.SelectedIndex;
            // The index is not advanced after a move, because removing the item from lboxUnsel
            // also drops it from SelectedItems and the next one shifts into slot i.
            for (int i = 0; i < lboxUnsel.SelectedItems.Count;)
            {
                var it = lboxUnsel.SelectedItems[i] as ColEditItem;
                if (it == null)
                {
                    i++;
                    continue;
                }                

                IsDirty = true;
                lboxSel.Items.Add(it);
                lboxSel.SelectedIndex = lboxSel.Items.Count - 1;
                lboxUnsel.Items.Remove(it);
            }
            // Keeps the cursor near where it was; for example, with 5 items, idx 4 and two items
            // moved, 4 is out of range, so index 2 is selected, and an emptied list gets -1.
            lboxUnsel.SelectedIndex = idx < lboxUnsel.Items.Count ? idx : lboxUnsel.Items.Count - 1;
        }

        private void Del()
        {
            if (lboxSel.SelectedItems.Count <= 0)
                return;

            lboxUnsel.SelectedIndex = -1;
            var idx = lboxSel.SelectedIndex;
            for (int i = 0; i < lboxSel.SelectedItems.Count; )
            {
                var it = lboxSel.SelectedItems[i] as ColEditItem;
                // Skipped items stay selected, so i must advance past them to avoid looping on the
                // same item.
                if (it == null || it.IsAlways)
                {
                    i++;
                    continue;
                }

                IsDirty = true;
                lboxUnsel.Items.Add(it);
                lboxUnsel.SelectedIndex = lboxUnsel.Items.Count - 1;
                lboxSel.Items.Remove(it);
            }
            lboxSel.SelectedIndex = idx < lboxSel.Items.Count ? idx : lboxSel.Items.Count - 1;
        }

        private void MoveUp()
        {
            // The selected items are regrouped as one block that starts one row above the first
            // selected item; selections at 2 and 5 end up at 1 and 2.
            int v = lboxSel.SelectedIndex - 1;
            if (v < 0)
                v = 0;
            
            var ilst = new List<int>();
            for (int i = 0; i < lboxSel.SelectedItems.Count;)
            {
                var it = lboxSel.SelectedItems[i] as ColEditItem;
                if (it == null)
                {
                    i++;
                    continue;
                }

                IsDirty = true;
                lboxSel.Items.Remove(it);
                lboxSel.Items.Insert(v, it);
                ilst.Add(v++);
            }

            foreach (var i in ilst)
            {
                lboxSel.SelectedIndex = i;
            }
        }

        private void MoveDown()
        {
            // Mirror of MoveUp: the block ends one row below the last selected item, clamped to
            // the end of the list; with 6 items, selections at 1 and 3 end up at 3 and 4.
            int v = lboxSel.SelectedIndices.Count > 0 ? lboxSel.SelectedIndices[lboxSel.SelectedIndices.Count - 1] : 0;
            if (++v >= lboxSel.Items.Count)
                v = lboxSel.Items.Count - 1;

            var ilst = new List<int>();
            // Walks backwards so that removing the current item does not shift the positions of
            // the selected items still to visit.
            for (int i = lboxSel.SelectedItems.Count - 1; i >= 0; i--)
            {
                var it = lboxSel.SelectedItems[i] as ColEditItem;
                if (it == null)
                {
                    continue;
                }

                IsDirty = true;
                lboxSel.Items.Remove(it);
                lboxSel.Items.Insert(v, it);
                ilst.Add(v--);
            }

            foreach (var i in ilst)
            {
                lboxSel.SelectedIndex = i;
            }
        }

        /// <summary>
        /// Restores the defaults in the order Build met the columns in the grid's Columns
        /// collection, not in display order.
        /// </summary>
        private void Reset()
        {
            IsDirty = true;
            lboxUnsel.Items.Clear();
            foreach (var c in DefUnselected)            
                lboxUnsel.Items.Add(c);

            if (lboxUnsel.Items.Count > 0)
                lboxUnsel.SelectedIndex = 0;

            lboxSel.Items.Clear();
            foreach (var c in DefSelected)            
                lboxSel.Items.Add(c);

            if (lboxSel.Items.Count > 0)
                lboxSel.SelectedIndex = 0;
        }

        private void ColumnSetting()
        {
            if (!IsDirty || OwGrid == null)
                return;

            // Computes one past the highest frozen DisplayIndex; frozen columns at 0 and 1 give 2,
            // and every later column is numbered from there.
            var frozencount = 0;
            foreach (DataGridViewColumn col in OwGrid.Columns)
            {
                if (!col.Frozen)
                    continue;

                if (col.DisplayIndex >= frozencount)
                    frozencount = col.DisplayIndex + 1;
            }

            foreach (DataGridViewColumn col in OwGrid.Columns)
            {
                var tmp = col as IHtsGridColBasicInterface;
                if (tmp != null)
                {
                    var attr = (ColumnEditAttribute)tmp.EditAttribute;
                    // Non-frozen unsupported columns are numbered directly after the frozen ones,
                    // ahead of the edited columns.
                    if (!attr.HasFlag(ColumnEditAttribute.IsUnsupported) || col.Frozen)
                        continue;
                    col.DisplayIndex = frozencount++;
                }
            }

            // Assigning ascending DisplayIndex values in list order makes the grid's final column
            // order match lboxSel followed by lboxUnsel. Columns that lack the interface are not
            // renumbered.
            foreach (ColEditItem it in lboxSel.Items)
            {
                it.Col.Visible = true;
                it.Col.DisplayIndex = frozencount++;
            }

            foreach (ColEditItem it in lboxUnsel.Items)
            {
                it.Col.Visible = false;
                it.Col.DisplayIndex = frozencount++;
            }

            var mgrid = OwGrid as TAxGrid;
            if (mgrid != null)
            {
                mgrid.AutoFit();
            }
            else
            {
                var sgrid = OwGrid as TAxDataSourceGrid;
                if (sgrid != null)
                    sgrid.AutoFit(true);
            }                         
        }

        #endregion

        #region UI Event

        private void ColumnEditor_Load(object sender, EventArgs e)
        {
            Center2Parent();
            Build();
        }

        private void lboxUnsel_SelectedIndexChanged(object sender, EventArgs e)
        {
            ButtonAction();
        }

        private void lboxSel_SelectedIndexChanged(object sender, EventArgs e)
        {
            ButtonAction();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Add();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            Del();
        }

        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            MoveUp();
        }

        private void btnMoveDown_Click(object sender, EventArgs e)
        {
            MoveDown();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            Reset();
        }

        private void lboxUnsel_DoubleClick(object sender, EventArgs e)
        {
            Add();
        }

        private void lboxSel_DoubleClick(object sender, EventArgs e)
        {
            Del();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // btnOK carries DialogResult.OK, so the dialog closes after this handler has applied
            // the changes.
            ColumnSetting();
        }


        #endregion

    }

    /// <summary>
    /// List-box entry that wraps one grid column together with its flag for whether it may be
    /// removed.
    /// </summary>
    public class ColEditItem
    {
        public ColEditItem(DataGridViewColumn col, bool always)
        {
            Col = col;
            IsAlways = always;
        }

        public DataGridViewColumn Col { get; }
        public bool IsAlways { get; set; }

        public override string ToString()
        {
            // The ListBox shows this text, so line breaks in a multi-line header are stripped to
            // keep each entry on one line.
            return Col != null && !string.IsNullOrEmpty(Col.HeaderText) ? Col.HeaderText.Replace("\r\n", "") : string.Empty;
        }
    }
}
