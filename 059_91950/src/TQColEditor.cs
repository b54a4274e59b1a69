/*
 * A dialog that lets a user split a grid's editable columns between an available list and a chosen
 * list, and reorder the chosen list. The caller builds it from a grid, then feeds columns in
 * through AddColumn. The caller reads the outcome from SelCols, UnselCols and IsDirty. Each
 * column's edit flags are recorded as defaults for Reset. The button states are worked out again
 * by ButtonAction whenever either list's selection changes and when the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace TX_OptTQuot
{
    public class TQColEditor : Form
    {
        //成立時已選欄位別與可選欄位別的預設值
        private readonly List<ColEditItem> DefSelected;
        private readonly List<ColEditItem> DefUnselected;

        /// <summary>
        /// 欄位編輯改變與否
        /// </summary>
        public bool IsDirty { get; private set; } = false;

        private TAxButton btnCancel;
        private TAxButton btnOK;
        private TAxButton btnReset;
        private TAxButton btnMoveDown;
        private TAxButton btnMoveUp;
        private TAxButton btnDel;
        private TAxButton btnAdd;
        private ListBox lboxUnsel;
        private Label labUnsel;
        private ListBox lboxSel;
        private Label labSel;

        private IContainer components = null;

        /// <summary>
        /// 欄位編輯 Form
        /// </summary>
        public TQColEditor(TAxGrid grid, string home)
        {
            // Must run first, because the buttons that get images below are created here.
            InitializeComponent();

            //初始化 Icon 與按鈕圖片
            btnAdd.Image = TAxUtility.StreamTSImage(home, "move_right.png");
            btnDel.Image = TAxUtility.StreamTSImage(home, "move_left.png");
            btnMoveUp.Image = TAxUtility.StreamTSImage(home, "move_up.png");
            btnMoveDown.Image = TAxUtility.StreamTSImage(home, "move_down.png");
            btnReset.Image = TAxUtility.StreamTSImage(home, "recovery.png");

            //初始化已選欄位別與可選欄位別的預設值
            DefSelected = new List<ColEditItem>();
            DefUnselected = new List<ColEditItem>();

            //取得本 Form 相對於上層控制制項左上角的新座標值
            Point pos = grid.Parent.PointToScreen(new Point(grid.Left, grid.Top + 50));

            //強迫本 Form 置中於上層控制項中心點
            pos.X += grid.DisplayRectangle.Width > this.Width ? (grid.DisplayRectangle.Width - this.Width) / 2 : 0;

            //設定本 Form 
            SetBounds(pos.X, pos.Y, 0, 0, BoundsSpecified.Location);
        }

        /// <summary>
        /// 已選欄位清單
        /// </summary>
        public ListBox.ObjectCollection SelCols => lboxSel.Items;
        /// <summary>
        /// 可選欄位清單
        /// </summary>
        public ListBox.ObjectCollection UnselCols => lboxUnsel.Items;

        /// <summary>
        /// 加入欄位
        /// </summary>
        public void AddColumn(DataGridViewColumn col)
        {
            // Columns without this interface never appear in either list or in the defaults.
            if (col is IHtsGridColBasicInterface hgci)
            {
                ColumnEditAttribute attr = (ColumnEditAttribute)hgci.EditAttribute;
                // Frozen or Hide-flagged columns are left out entirely, so the user can never move
                // them.
                if (col.Frozen || attr.HasFlag(ColumnEditAttribute.Hide)) return;
                ColEditItem item;
                if ((item = new ColEditItem(col, attr.HasFlag(ColumnEditAttribute.Always))) == null) return;
                // The default side comes from the flag, but the current side comes from Visible;
                // the two can differ, which is what lets Reset move items.
                if (attr.HasFlag(ColumnEditAttribute.Unselected)) DefUnselected.Add(item);
                else DefSelected.Add(item);
                if (col.Visible) AddColumnItem(lboxSel, item);
                else AddColumnItem(lboxUnsel, item);
            }
        }

        /// <summary>
        /// 加入欄位項目
        /// </summary>
        private void AddColumnItem(ListBox lbox, ColEditItem item)
        {
            if (lbox == null || item == null) return;

            // Inserts before the first item with a larger DisplayIndex, keeping the list sorted;
            // equal indexes keep call order. Example: indexes 1,4 plus a new 3 give 1,3,4.
            for (int i = 0; i < lbox.Items.Count; i++)
            {
                if (lbox.Items[i] is ColEditItem tmp && tmp.Col.DisplayIndex > item.Col.DisplayIndex)
                {
                    lbox.Items.Insert(i, item);
                    return;
                }
            }
            lbox.Items.Add(item);
        }

        /// <summary>
        /// OK stays disabled until some edit has set IsDirty.
        /// </summary>
        private void ButtonAction()
        {
            btnAdd.Enabled = lboxUnsel.SelectedItems.Count > 0;
            btnDel.Enabled = IsDeletable();
            btnMoveUp.Enabled = IsUpMoveable();
            btnMoveDown.Enabled = IsDownMoveable();
            btnOK.Enabled = IsDirty;
        }

        /// <summary>
        /// 判斷已選欄位清單是否有可移除欄位，有則欄位移除鈕致能
        /// </summary>
        private bool IsDeletable()
        {
            // True if any selected item is not Always, because Del moves the others and skips only
            // the Always ones.
            foreach (ColEditItem item in lboxSel.SelectedItems)
                if (!item.IsAlways) return true;
            return false;
        }

        /// <summary>
        /// 判斷已選欄位清單是否有可上移欄位，有則排序上移鈕致能
        /// </summary>
        private bool IsUpMoveable()
        {
            foreach (int index in lboxSel.SelectedIndices)
                if (index > 0) return true;
            return false;
        }

        /// <summary>
        /// 判斷已選欄位清單是否有可下移欄位，有則排序下移鈕致能
        /// </summary>
        private bool IsDownMoveable()
        {
            foreach (int index in lboxSel.SelectedIndices)
                if (index < lboxSel.Items.Count - 1) return true;
            return false;
        }

        /// <summary>
        /// 可選欄位加入已選欄位清單
        /// </summary>
        private void Add()
        {
            if (lboxUnsel.SelectedItems.Count <= 0) return;

            // In a multi-select list, setting SelectedIndex adds to the selection, so the target
            // selection is cleared first and ends up holding only the moved items.
            lboxSel.SelectedIndex = -1;

            int sindex = lboxUnsel.SelectedIndex;
            int i = 0;
            // i is not advanced after a move: removing the item also drops it from SelectedItems,
            // so position i already holds the next selected item.
            while (i < lboxUnsel.SelectedItems.Count)
                if (lboxUnsel.SelectedItems[i] is ColEditItem item)
                {
                    IsDirty = true;
                    lboxSel.Items.Add(item);
                    lboxSel.SelectedIndex = lboxSel.Items.Count - 1;
                    lboxUnsel.Items.Remove(item);
                }
                else i++;

            // Reselects near the old spot. Example: sindex 3 with 3 items left selects index 2; an
            // empty list gets -1.
            lboxUnsel.SelectedIndex = sindex < lboxUnsel.Items.Count ? sindex : lboxUnsel.Items.Count - 1;
        }

        /// <summary>
        /// 已選欄位移出已選欄位清單
        /// </summary>
        private void Del()
        {
            if (lboxSel.SelectedItems.Count <= 0) return;

            lboxUnsel.SelectedIndex = -1;

            int sindex = lboxSel.SelectedIndex;
            int i = 0;
            while (i < lboxSel.SelectedItems.Count)
                if (lboxSel.SelectedItems[i] is ColEditItem item && !item.IsAlways)
                {
                    IsDirty = true;
                    lboxUnsel.Items.Add(item);
                    lboxUnsel.SelectedIndex = lboxUnsel.Items.Count - 1;
                    lboxSel.Items.Remove(item);
                }
                else i++;

            lboxSel.SelectedIndex = sindex < lboxSel.Items.Count ? sindex : lboxSel.Items.Count - 1;
        }

        /// <summary>
        /// 已選欄位排序上移
        /// </summary>
        private void MoveUp()
        {
            // The selected block lands as one run starting one row above its topmost item.
            // Example: items a–e with c and e selected end as a,c,e,b,d.
            int toindex = lboxSel.SelectedIndex - 1;
            if (toindex < 0) toindex = 0;

            List<int> index = new List<int>();
            int i = 0;
            while (i < lboxSel.SelectedItems.Count)
                if (lboxSel.SelectedItems[i] is ColEditItem item)
                {
                    IsDirty = true;
                    lboxSel.Items.Remove(item);
                    lboxSel.Items.Insert(toindex, item);
                    index.Add(toindex++);
                }
                else i++;

            // Each assignment adds to the selection, so the whole moved block ends up selected.
            foreach (int ind in index) lboxSel.SelectedIndex = ind;
        }

        /// <summary>
        /// 已選欄位排序下移
        /// </summary>
        private void MoveDown()
        {
            // The target is one row below the bottommost selected item, clamped to the last row.
            int toindex = lboxSel.SelectedIndices.Count > 0 ? lboxSel.SelectedIndices[lboxSel.SelectedIndices.Count - 1] : 0;
            if (++toindex >= lboxSel.Items.Count) toindex = lboxSel.Items.Count - 1;

            List<int> index = new List<int>();
            // Walks the selection from the end, so removing the current item leaves earlier
            // SelectedItems positions unchanged. Example: a–e with b and c selected gives
            // a,d,b,c,e.
            for (int i = lboxSel.SelectedItems.Count - 1; i >= 0; i--)
                if (lboxSel.SelectedItems[i] is ColEditItem item)
                {
                    IsDirty = true;
                    lboxSel.Items.Remove(item);
                    lboxSel.Items.Insert(toindex, item);
                    index.Add(toindex--);
                }

            foreach (int ind in index) lboxSel.SelectedIndex = ind;
        }

        /// <summary>
        /// 重設已選欄位別與可選欄位別
        /// </summary>
        private void Reset()
        {
            // Marks the form dirty even if the lists already match the defaults; items come back
            // in recorded order, not sorted by DisplayIndex.
            IsDirty = true;

            lboxUnsel.Items.Clear();
            foreach (ColEditItem item in DefUnselected) lboxUnsel.Items.Add(item);
            if (lboxUnsel.Items.Count > 0) lboxUnsel.SelectedIndex = 0;

            lboxSel.Items.Clear();
            foreach (ColEditItem item in DefSelected) lboxSel.Items.Add(item);
            if (lboxSel.Items.Count > 0) lboxSel.SelectedIndex = 0;
        }

        private void TQColEditor_Load(object sender, EventArgs e)
        {
            if (lboxUnsel.Items.Count > 0) lboxUnsel.SelectedIndex = 0;
            if (lboxSel.Items.Count > 0) lboxSel.SelectedIndex = 0;
            // Sets the initial button states, with OK disabled because nothing has changed yet.
            ButtonAction();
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
            // Double-clicking the available list works the same as the Add button.
            Add();
        }

        private void lboxSel_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the chosen list works the same as the remove button.
            Del();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnOK and btnCancel close the dialog through DialogResult alone, with no click handlers.
        /// Both lists use MultiExtended selection, which the move loops above rely on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TQColEditor));
            this.btnCancel = new RalvoTia.TAxButton();
            this.btnOK = new RalvoTia.TAxButton();
            this.btnReset = new RalvoTia.TAxButton();
            this.btnMoveDown = new RalvoTia.TAxButton();
            this.btnMoveUp = new RalvoTia.TAxButton();
            this.btnDel = new RalvoTia.TAxButton();
            this.btnAdd = new RalvoTia.TAxButton();
            this.lboxUnsel = new System.Windows.Forms.ListBox();
            this.labUnsel = new System.Windows.Forms.Label();
            this.lboxSel = new System.Windows.Forms.ListBox();
            this.labSel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.AutoEllipsisEx = false;
            this.btnCancel.AutoZoom = false;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.CustomBackgroundColor = false;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FocusedWithoutFrame = true;
            this.btnCancel.Location = new System.Drawing.Point(352, 307);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnCancel.SelectedEx = false;
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.TabIndex = 37;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnCancel.ToolTipText = "";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.AutoEllipsisEx = false;
            this.btnOK.AutoZoom = false;
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.CustomBackgroundColor = false;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.FocusedWithoutFrame = true;
            this.btnOK.Location = new System.Drawing.Point(260, 307);
            this.btnOK.Margin = new System.Windows.Forms.Padding(0);
            this.btnOK.Name = "btnOK";
            this.btnOK.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnOK.SelectedEx = false;
            this.btnOK.Size = new System.Drawing.Size(90, 26);
            this.btnOK.TabIndex = 36;
            this.btnOK.Text = "確定";
            this.btnOK.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnOK.ToolTipText = "";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnReset
            // 
            this.btnReset.AutoEllipsisEx = false;
            this.btnReset.AutoZoom = false;
            this.btnReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReset.CustomBackgroundColor = false;
            this.btnReset.FocusedWithoutFrame = true;
            this.btnReset.Location = new System.Drawing.Point(6, 307);
            this.btnReset.Margin = new System.Windows.Forms.Padding(0);
            this.btnReset.Name = "btnReset";
            this.btnReset.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnReset.SelectedEx = false;
            this.btnReset.Size = new System.Drawing.Size(28, 26);
            this.btnReset.TabIndex = 35;
            this.btnReset.TextAlignEx = RalvoTia.AxButtonTextAlignment.TopLeft;
            this.btnReset.ToolTipText = "還原預設值";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.AutoEllipsisEx = false;
            this.btnMoveDown.AutoZoom = false;
            this.btnMoveDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMoveDown.CustomBackgroundColor = false;
            this.btnMoveDown.FocusedWithoutFrame = true;
            this.btnMoveDown.Location = new System.Drawing.Point(210, 276);
            this.btnMoveDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnMoveDown.SelectedEx = false;
            this.btnMoveDown.Size = new System.Drawing.Size(28, 26);
            this.btnMoveDown.TabIndex = 34;
            this.btnMoveDown.TextAlignEx = RalvoTia.AxButtonTextAlignment.TopLeft;
            this.btnMoveDown.ToolTipText = "排序下移";
            this.btnMoveDown.UseVisualStyleBackColor = true;
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.AutoEllipsisEx = false;
            this.btnMoveUp.AutoZoom = false;
            this.btnMoveUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMoveUp.CustomBackgroundColor = false;
            this.btnMoveUp.FocusedWithoutFrame = true;
            this.btnMoveUp.Location = new System.Drawing.Point(210, 248);
            this.btnMoveUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnMoveUp.SelectedEx = false;
            this.btnMoveUp.Size = new System.Drawing.Size(28, 26);
            this.btnMoveUp.TabIndex = 33;
            this.btnMoveUp.TextAlignEx = RalvoTia.AxButtonTextAlignment.TopLeft;
            this.btnMoveUp.ToolTipText = "排序上移";
            this.btnMoveUp.UseVisualStyleBackColor = true;
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            // 
            // btnDel
            // 
            this.btnDel.AutoEllipsisEx = false;
            this.btnDel.AutoZoom = false;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.CustomBackgroundColor = false;
            this.btnDel.FocusedWithoutFrame = true;
            this.btnDel.Location = new System.Drawing.Point(210, 60);
            this.btnDel.Margin = new System.Windows.Forms.Padding(0);
            this.btnDel.Name = "btnDel";
            this.btnDel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnDel.SelectedEx = false;
            this.btnDel.Size = new System.Drawing.Size(28, 26);
            this.btnDel.TabIndex = 32;
            this.btnDel.TextAlignEx = RalvoTia.AxButtonTextAlignment.TopLeft;
            this.btnDel.ToolTipText = "移除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AutoEllipsisEx = false;
            this.btnAdd.AutoZoom = false;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.CustomBackgroundColor = false;
            this.btnAdd.FocusedWithoutFrame = true;
            this.btnAdd.Location = new System.Drawing.Point(210, 32);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnAdd.SelectedEx = false;
            this.btnAdd.Size = new System.Drawing.Size(28, 26);
            this.btnAdd.TabIndex = 31;
            this.btnAdd.TextAlignEx = RalvoTia.AxButtonTextAlignment.TopLeft;
            this.btnAdd.ToolTipText = "加入";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lboxUnsel
            // 
            this.lboxUnsel.FormattingEnabled = true;
            this.lboxUnsel.ItemHeight = 19;
            this.lboxUnsel.Location = new System.Drawing.Point(6, 32);
            this.lboxUnsel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lboxUnsel.Name = "lboxUnsel";
            this.lboxUnsel.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lboxUnsel.Size = new System.Drawing.Size(200, 270);
            this.lboxUnsel.TabIndex = 29;
            this.lboxUnsel.SelectedIndexChanged += new System.EventHandler(this.lboxUnsel_SelectedIndexChanged);
            this.lboxUnsel.DoubleClick += new System.EventHandler(this.lboxUnsel_DoubleClick);
            // 
            // labUnsel
            // 
            this.labUnsel.AutoSize = true;
            this.labUnsel.Location = new System.Drawing.Point(6, 6);
            this.labUnsel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labUnsel.Name = "labUnsel";
            this.labUnsel.Size = new System.Drawing.Size(84, 19);
            this.labUnsel.TabIndex = 27;
            this.labUnsel.Text = "可選欄位：";
            this.labUnsel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lboxSel
            // 
            this.lboxSel.FormattingEnabled = true;
            this.lboxSel.ItemHeight = 19;
            this.lboxSel.Location = new System.Drawing.Point(242, 32);
            this.lboxSel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lboxSel.Name = "lboxSel";
            this.lboxSel.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lboxSel.Size = new System.Drawing.Size(200, 270);
            this.lboxSel.TabIndex = 30;
            this.lboxSel.SelectedIndexChanged += new System.EventHandler(this.lboxSel_SelectedIndexChanged);
            this.lboxSel.DoubleClick += new System.EventHandler(this.lboxSel_DoubleClick);
            // 
            // labSel
            // 
            this.labSel.AutoSize = true;
            this.labSel.Location = new System.Drawing.Point(243, 6);
            this.labSel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labSel.Name = "labSel";
            this.labSel.Size = new System.Drawing.Size(84, 19);
            this.labSel.TabIndex = 28;
            this.labSel.Text = "已選欄位：";
            this.labSel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TQColEditor
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(448, 341);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnMoveDown);
            this.Controls.Add(this.btnMoveUp);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lboxUnsel);
            this.Controls.Add(this.labUnsel);
            this.Controls.Add(this.lboxSel);
            this.Controls.Add(this.labSel);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TQColEditor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "欄位編輯";
            this.Load += new System.EventHandler(this.TQColEditor_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
