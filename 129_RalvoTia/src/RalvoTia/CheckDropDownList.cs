/*
 * A borderless popup form that lists combo items, each drawn with a check or uncheck image, and
 * lets the user toggle them by left-clicking. ResetDropDownList loads the items and seeds a
 * parallel flag list from each item's tag, and ResetDropDownAppearance then sizes the list and
 * form for a given number of visible rows. Each click flips one flag and raises
 * onSelectedItemCheckChanged. OK writes the flags back into the item tags and reports the checked
 * items through onCheckCompleted. Close requests with reason UserClosing are turned into hides, so
 * the form and its state are kept for reuse.
 */
namespace RalvoTia
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    internal class CheckDropDownList : Form
    {
        /// <summary>
        /// Lowest y in list coordinates at which a click may still toggle a row, so clicks on empty
        /// space below the last item are ignored; set only by ResetDropDownAppearance.
        /// </summary>
        private int cyMax;
        private readonly Image CheckImage;
        private readonly Image UncheckImage;
        private IContainer components;
        private ListBox listContent;
        private TAxButton btnOK;
        private TAxButton btnCancel;
        /// <summary>
        /// Working check state per row, index-aligned with listContent.Items; item tags are updated
        /// from it only when OK is pressed.
        /// </summary>
        private readonly List<bool> Flags = new List<bool>();
        /// <summary>
        /// Reused buffer handed to onCheckCompleted; it is cleared on every OK, so a handler that
        /// keeps the reference will see its contents change later.
        /// </summary>
        private readonly List<TorneNex.TAxComboItem> Collection = new List<TorneNex.TAxComboItem>();

        public event TAxCheckListComboBox.eventCheckCompleted onCheckCompleted;

        public event TAxCheckListComboBox.eventSelectedItemCheckChanged onSelectedItemCheckChanged;

        public CheckDropDownList(Image check, Image uncheck)
        {
            this.InitializeComponent();
            this.CheckImage = check;
            this.UncheckImage = uncheck;
        }

        public void ResetDropDownList(List<TorneNex.TAxComboItem> its)
        {
            // Both lists are cleared together so their indices stay aligned; a null or empty input
            // leaves the popup empty with no selection.
            this.Flags.Clear();
            this.listContent.Items.Clear();
            if ((its != null) && (its.Count > 0))
            {
                foreach (TorneNex.TAxComboItem item in its)
                {
                    this.listContent.Items.Add(item);
                    // Only a tag of exactly "Y" counts as checked; any other value, including
                    // null, starts unchecked.
                    this.Flags.Add("Y".Equals(item.tag));
                }
                this.listContent.SelectedIndex = 0;
            }
        }

        public void ResetDropDownAppearance(int width, int num, Font font)
        {
            this.Width = width;
            this.listContent.Font = font;
            Graphics graphics = this.listContent.CreateGraphics();
            if (graphics != null)
            {
                // Row height comes from measuring a sample string in the list font; the list
                // height is that height times num plus 4 pixels, e.g. 20 × 5 + 4 = 104.
                float height = graphics.MeasureString("Wq範例超三", this.listContent.Font).Height;
                this.listContent.Height = (int) ((height * num) + 4f);
                graphics.Dispose();
                // The form gets 24 extra pixels for the button row below the list, e.g. 104 + 24 =
                // 128.
                this.Height = this.listContent.Height + 0x18;
                // With fewer items than num, the clickable limit stops at the last row, e.g. 3
                // items × 20 = 60; otherwise it is the whole list height.
                this.cyMax = (int) ((this.listContent.Items.Count >= num) ? this.listContent.Height : (this.listContent.Items.Count * height));
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Collection.Clear();
            for (int i = 0; i < this.Flags.Count; i++)
            {
                if (this.listContent.Items[i] is TorneNex.TAxComboItem item)
                {
                    // Every row's tag is rewritten, so unchecked items end up tagged "N" and
                    // checked ones "Y".
                    item.tag = this.Flags[i] ? "Y" : "N";
                    if ("Y".Equals(item.tag))
                    {
                        this.Collection.Add(item);
                    }
                }
            }
            this.onCheckCompleted?.Invoke(this.Collection);
        }

        private void CheckDropDownList_Deactivate(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CheckDropDownList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only closes with reason UserClosing are cancelled and hidden, which keeps the
            // instance reusable; closes for any other reason proceed normally.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        /// <summary>
        /// Draws single-line text, vertically centred in the rectangle, using the form's Font
        /// rather than the list's.
        /// </summary>
        private void DrawItemText(Graphics graphic, Rectangle rect, Color color, string value)
        {
            SolidBrush brush = new SolidBrush(color);
            StringFormat format = new StringFormat {
                LineAlignment = StringAlignment.Center,
                FormatFlags = StringFormatFlags.NoWrap
            };
            graphic.DrawString(value, this.Font, brush, rect, format);
            format.Dispose();
            brush.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.listContent = new ListBox();
            this.btnCancel = new TAxButton();
            this.btnOK = new TAxButton();
            base.SuspendLayout();
            this.listContent.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            this.listContent.DrawMode = DrawMode.OwnerDrawFixed;
            this.listContent.Font = new Font("微軟正黑體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0x88);
            this.listContent.FormattingEnabled = true;
            this.listContent.ItemHeight = 0x13;
            this.listContent.Location = new Point(0, 0);
            this.listContent.Margin = new Padding(0);
            this.listContent.Name = "listContent";
            this.listContent.Size = new Size(200, 0xfb);
            this.listContent.TabIndex = 1;
            this.listContent.MouseClick += new MouseEventHandler(this.listContent_MouseClick);
            this.listContent.DrawItem += new DrawItemEventHandler(this.listContent_DrawItem);
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.AutoEllipsisEx = false;
            this.btnCancel.AutoZoom = false;
            this.btnCancel.Cursor = Cursors.Hand;
            this.btnCancel.CustomBackgroundColor = false;
            this.btnCancel.FocusedWithoutFrame = true;
            this.btnCancel.Location = new Point(140, 0xfc);
            this.btnCancel.Margin = new Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SelectedBackColor = Color.FromArgb(242, 0xbd, 0x61);
            this.btnCancel.SelectedEx = false;
            this.btnCancel.Size = new Size(60, 0x16);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextAlignEx = AxButtonTextAlignment.alignRight;
            this.btnCancel.ToolTipText = "";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.AutoEllipsisEx = false;
            this.btnOK.AutoZoom = false;
            this.btnOK.Cursor = Cursors.Hand;
            this.btnOK.CustomBackgroundColor = false;
            this.btnOK.FocusedWithoutFrame = true;
            this.btnOK.Location = new Point(0x4f, 0xfc);
            this.btnOK.Margin = new Padding(0);
            this.btnOK.Name = "btnOK";
            this.btnOK.SelectedBackColor = Color.FromArgb(242, 0xbd, 0x61);
            this.btnOK.SelectedEx = false;
            this.btnOK.Size = new Size(60, 0x16);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "確定";
            this.btnOK.TextAlignEx = AxButtonTextAlignment.alignRight;
            this.btnOK.ToolTipText = "";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            base.ClientSize = new Size(200, 0x113);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.listContent);
            this.Font = new Font("微軟正黑體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0x88);
            base.FormBorderStyle = FormBorderStyle.None;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "CheckDropDownList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.Manual;
            base.Deactivate += new EventHandler(this.CheckDropDownList_Deactivate);
            base.FormClosing += new FormClosingEventHandler(this.CheckDropDownList_FormClosing);
            base.ResumeLayout(false);
        }

        private void listContent_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The index is checked against both Items and Flags, since either list can be shorter
            // while ResetDropDownList is repopulating them.
            if (((e.Graphics != null) && (e.Index >= 0)) && ((e.Index < this.listContent.Items.Count) && (e.Index < this.Flags.Count)))
            {
                if (!(this.listContent.Items[e.Index] is TorneNex.TAxComboItem item))
                {
                    return;
                }
                Image image = this.Flags[e.Index] ? this.CheckImage : this.UncheckImage;
                Rectangle rect = new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height);
                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                {
                    e.DrawBackground();
                    if (image != null)
                    {
                        // The image fills a square as wide as the row height at the left edge, and
                        // the text rectangle is shifted right by that width.
                        e.Graphics.DrawImage(image, new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Height, e.Bounds.Height));
                        rect.X += e.Bounds.Height;
                        rect.Width -= e.Bounds.Height;
                    }
                    this.DrawItemText(e.Graphics, rect, Color.White, item.name);
                }
                else
                {
                    e.Graphics.FillRectangle(Brushes.White, e.Bounds);
                    if (image != null)
                    {
                        e.Graphics.DrawImage(image, new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Height, e.Bounds.Height));
                        rect.X += e.Bounds.Height;
                        rect.Width -= e.Bounds.Height;
                    }
                    this.DrawItemText(e.Graphics, rect, Color.Black, item.name);
                }
                if ((e.State & DrawItemState.Focus) == DrawItemState.Focus)
                {
                    e.DrawFocusRectangle();
                }
            }
        }

        private void listContent_MouseClick(object sender, MouseEventArgs e)
        {
            // The ListBox has already moved the selection to the clicked row, so SelectedIndex
            // identifies it; right clicks and clicks below cyMax do nothing.
            if (((e.Button == MouseButtons.Left) && (e.Y <= this.cyMax)) && ((this.listContent.SelectedIndex >= 0) && (this.listContent.SelectedIndex < this.Flags.Count)))
            {
                this.Flags[this.listContent.SelectedIndex] = !this.Flags[this.listContent.SelectedIndex];
                // The live Flags list is passed, not a copy.
                this.onSelectedItemCheckChanged?.Invoke(this.listContent.SelectedIndex, this.Flags);
                // Invalidate forces a repaint so the row shows its new check image.
                this.listContent.Invalidate();
            }
        }
    }
}
