/*
 * Runs a dialog where the user moves RowEditItem entries between an available box (lboxUnsel) and
 * a chosen box (lboxSel), and sets the order of the chosen ones. On Load both boxes are filled
 * from the caller's lists. Each move goes through Add, Del, MoveUp or MoveDown, and the
 * SelectedIndexChanged handlers rerun ButtonAction so only the moves the selection allows are
 * enabled. Nothing is written back until OK, which clears and refills the caller's own list
 * objects in on-screen order. The form refuses to close while the chosen box is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TorneNex;

namespace TX_CondSettings
{
    public partial class RowEditor : Form
    {
        /// <summary>
        /// The three lists are kept by reference, so the selected and unselected lists passed in
        /// are the same objects that OK later refills.
        /// </summary>
        public RowEditor(TAxForm form, List<RowEditItem> defList, List<RowEditItem> selList, List<RowEditItem> unselList, string home, Panel tmpItem)
        {
            InitializeComponent();
            btnAdd.Image = TAxUtility.StreamTSImage(home, "move_right.png");
            btnDel.Image = TAxUtility.StreamTSImage(home, "move_left.png");
            btnMoveUp.Image = TAxUtility.StreamTSImage(home, "move_up.png");
            btnMoveDown.Image = TAxUtility.StreamTSImage(home, "move_down.png");
            btnReset.Image = TAxUtility.StreamTSImage(home, "recovery.png");
            thisForm = form;
            defaultList = defList;
            selectedList = selList;
            unselectedList = unselList;
            papaItem = tmpItem;
        }

        public void Build()
        {
            // A null default list stops the build, so both boxes stay empty.
            if (defaultList == null)
            {
                return;
            }
            lboxSel.Items.Clear();
            lboxUnsel.Items.Clear();

            //可選項目
            foreach(RowEditItem item in unselectedList)
            {
                lboxUnsel.Items.Add(item);
            }
            
            //已選項目
            foreach (RowEditItem item in selectedList)
            {
                lboxSel.Items.Add(item);
            }

            // These boxes are multi-select. Setting SelectedIndex adds that item to the selection
            // and raises SelectedIndexChanged, so each box starts with its first item selected.
            if (lboxUnsel.Items.Count > 0)
            {
                lboxUnsel.SelectedIndex = 0;
            }

            if (lboxSel.Items.Count > 0)
            {
                lboxSel.SelectedIndex = 0;
            }

            ButtonAction();
        }

        private void ButtonAction()
        {
            btnAdd.Enabled = lboxUnsel.SelectedItems.Count > 0;
            btnDel.Enabled = lboxSel.SelectedItems.Count > 0;
            btnMoveUp.Enabled = IsUpMoveable();
            btnMoveDown.Enabled = IsDownMoveable();
        }

        /// <summary>
        /// Returns true if any selected item is below the top. With indices 0 and 3 selected, index
        /// 3 qualifies, so the button is enabled even though item 0 cannot rise.
        /// </summary>
        private bool IsUpMoveable()
        {
            foreach(int item in lboxSel.SelectedIndices)
            {
                if (item > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true if any selected item is above the last row.
        /// </summary>
        private bool IsDownMoveable()
        {
            foreach (int item in lboxSel.SelectedIndices)
            {
                if (item < lboxSel.Items.Count - 1)
                {
                    return true;
                }
            }
            return false;
        }

        private void Add()
        {
            if (lboxUnsel.SelectedItems.Count <= 0)
            {
                return;
            }
            // Clearing lboxSel's selection first leaves only the newly added items selected there,
            // since each SelectedIndex assignment below adds one more item.
            lboxSel.SelectedIndex = -1;
            // Read before the loop so the gap can be reselected afterwards. With A,B,C,D and B,D
            // selected, this is 1; A,C remain and C ends up selected.
            int unselIndex = lboxUnsel.SelectedIndex;
            // i stays at 0 while items move, because removing an item also drops it from
            // SelectedItems and the next selected item slides into slot 0. i only advances past
            // entries that are not RowEditItem.
            for (int i = 0; i < lboxUnsel.SelectedItems.Count;)
            {
                RowEditItem item = lboxUnsel.SelectedItems[i] as RowEditItem;
                if (item != null)
                {
                    lboxSel.Items.Add(item);
                    lboxSel.SelectedIndex = lboxSel.Items.Count - 1;
                    lboxUnsel.Items.Remove(item);
                }
                else
                {
                    ++i;
                }
            }
            // An emptied box gives -1, which clears the selection instead of going out of range.
            lboxUnsel.SelectedIndex = (unselIndex < lboxUnsel.Items.Count) ? unselIndex : lboxUnsel.Items.Count - 1;
        }

        private void Del()
        {
            if (lboxSel.SelectedItems.Count <= 0)
            {
                return;
            }
            // Mirrors Add in the other direction, with the same selection and index rules.
            lboxUnsel.SelectedIndex = -1;
            int selIndex = lboxSel.SelectedIndex;
            for (int i = 0; i < lboxSel.SelectedItems.Count;)
            {
                RowEditItem item = lboxSel.SelectedItems[i] as RowEditItem;
                if (item != null)
                {
                    lboxUnsel.Items.Add(item);
                    lboxUnsel.SelectedIndex = lboxUnsel.Items.Count - 1;
                    lboxSel.Items.Remove(item);
                }
                else
                {
                    ++i;
                }
            }
            lboxSel.SelectedIndex = (selIndex < lboxSel.Items.Count) ? selIndex : lboxSel.Items.Count - 1;
        }

        /// <summary>
        /// Gathers every selected item into one block that starts one row above the first selected
        /// item. With A,B,C,D,E and C,E selected, itemIndex is 1: C goes to 1 and E to 2, giving
        /// A,C,E,B,D.
        /// </summary>
        private void MoveUp()
        {
            //移動的Index
            int itemIndex = lboxSel.SelectedIndex - 1;
            if (itemIndex < 0)
            {
                itemIndex = 0;
            }
            List<int> selIndex = new List<int>();

            // A reinserted item comes back unselected, so SelectedItems[0] keeps pointing at the
            // next item still to move.
            for (int i = 0; i < lboxSel.SelectedItems.Count;)
            {
                RowEditItem item = lboxSel.SelectedItems[i] as RowEditItem;
                if (item != null)
                {
                    lboxSel.Items.Remove(item);
                    lboxSel.Items.Insert(itemIndex, item);
                    selIndex.Add(itemIndex++);
                }
                else
                {
                    ++i;
                }
            }

            // Reselects the moved block; in multi-select mode each assignment adds to the
            // selection instead of replacing it.
            foreach (int index in selIndex)
            {
                lboxSel.SelectedIndex = index;
            }
        }

        /// <summary>
        /// Gathers the selection into one block ending one row below the last selected item. It
        /// walks backwards so each item lands above the one placed before it. With A,B,C,D,E and
        /// B,D selected, desIndex is 4: D goes to 4 and B to 3, giving A,C,E,B,D.
        /// </summary>
        private void MoveDown()
        {
            int desIndex = (lboxSel.SelectedIndices.Count > 0) ?
                lboxSel.SelectedIndices[lboxSel.SelectedIndices.Count - 1] : 0;
            desIndex = desIndex + 1;

            // When the last selected item is already at the bottom, the block is packed against
            // the end.
            if (desIndex >= lboxSel.Items.Count)
            {
                desIndex = lboxSel.Items.Count - 1;
            }

            List<int> selIndex = new List<int>();

            // Counting i down works because removing item i only shortens SelectedItems from the
            // end, so earlier entries keep their indices.
            for (int i = lboxSel.SelectedItems.Count-1; i >= 0; i--)
            {
                RowEditItem item = lboxSel.SelectedItems[i] as RowEditItem;
                if (item != null)
                {
                    lboxSel.Items.Remove(item);
                    lboxSel.Items.Insert(desIndex, item);
                    selIndex.Add(desIndex--);
                }
            }

            foreach (int index in selIndex)
            {
                lboxSel.SelectedIndex = index;
            }
        }

        private void UpdateSelectedList()
        {
            // The caller's list object is cleared and refilled rather than replaced, so whoever
            // holds it sees the new order.
            selectedList.Clear();
            foreach(RowEditItem item in lboxSel.Items)
            {
                selectedList.Add(item);
            }
            // Needs at least one chosen item, which btnOK_Click checks before calling this.
            papaItem = selectedList[0].PanelItem;
        }

        private void UpdateUnselectedList()
        {
            unselectedList.Clear();
            foreach (RowEditItem item in lboxUnsel.Items)
            {
                unselectedList.Add(item);
            }
        }

        /// <summary>
        /// Puts every non-null default item back into the chosen box and leaves the available box
        /// empty. The panels are enabled and shown at once, but the caller's lists only change if
        /// OK follows.
        /// </summary>
        private void Reset()
        {
            if (defaultList == null)
            {
                return;
            }
            lboxSel.Items.Clear();
            lboxUnsel.Items.Clear();

            foreach (RowEditItem item in defaultList)
            {
                if (item != null)
                {
                    item.PanelItem.Enabled = true;
                    item.PanelItem.Visible = true;
                    lboxSel.Items.Add(item);
                }
            }
            if (lboxUnsel.Items.Count > 0)
            {
                lboxUnsel.SelectedIndex = 0;
            }
            if (lboxSel.Items.Count > 0)
            {
                lboxSel.SelectedIndex = 0;
            }
        }

        private void RowEditor_Load(object sender, EventArgs e)
        {
            //置中
            this.CenterToParent();
            // Runs after the constructor has stored the lists, so the boxes are filled only when
            // the dialog appears.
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

        /// <summary>
        /// Double-clicking sends the selected items across, the same as the buttons.
        /// </summary>
        private void lboxUnsel_DoubleClick(object sender, EventArgs e)
        {
            Add();
        }

        private void lboxSel_DoubleClick(object sender, EventArgs e)
        {
            Del();
        }

        /// <summary>
        /// btnOK carries DialogResult.OK, so the dialog also tries to close after this handler.
        /// With an empty chosen box, the message is shown and RowEditor_FormClosing blocks the
        /// close.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lboxSel.Items.Count < 1)
            {
                MessageBox.Show("至少要有一項條件設定！", "條件設定", MessageBoxButtons.OK);
                return;
            }
            UpdateSelectedList();
            UpdateUnselectedList();
        }

        private void RowEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Blocks every close while nothing is chosen, including Cancel and the title-bar close
            // button.
            if (lboxSel.Items.Count < 1)
            {
                e.Cancel = true;
            }
        }
    }

    /// <summary>
    /// Wraps one condition panel so it can be listed. The boxes show whatever ToString returns.
    /// </summary>
    public class RowEditItem
    {
        public RowEditItem(Panel panelItem)
        {
            PanelItem = panelItem;
        }

        public Panel PanelItem { get; set; }

        /// <summary>
        /// The label is the Tag of the first control whose exact type is TAxCheckBox and whose Tag
        /// formats to non-empty text. Subclasses do not match, and a panel without such a box shows
        /// as a blank row.
        /// </summary>
        public override string ToString()
        {
            if (PanelItem != null)
            {
                foreach (Control item in PanelItem.Controls)
                {
                    if (item.GetType() == typeof(RalvoTia.TAxCheckBox) &&
                        !string.IsNullOrEmpty(string.Format("{0}", item.Tag)))
                    {
                        return string.Format("{0}", item.Tag);
                    }
                }
            }
            return string.Empty;
        }
    }
}
