/*
 * Two small modal dialogs. PastePrompt asks how to paste and reports the choice as a PasteMode;
 * Rename asks for a new tab name. Both close through their buttons' DialogResult values. Each OK
 * Click handler runs after the button has set the form's DialogResult, so PastePrompt records the
 * choice there, and Rename can cancel the close when the name is blank.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DIYPlus
{
    // 選擇性貼上的方式
    internal enum PasteMode
    {
        /// <summary>
        /// Paste stays None unless OK is clicked, so Cancel, Esc or closing the window leaves it
        /// None.
        /// </summary>
        None,
        Add,
        AddAll,
        Replace,
        ReplaceAll
    }

    // 選擇性貼上（no file of the first commit holds it; written from its caller DIYMain.PasteChoose）
    internal class PastePrompt : Form
    {
        /// <summary>
        /// rbAdd starts checked. All four radio buttons are added to the same form, so only one can
        /// be checked at a time.
        /// </summary>
        private readonly RadioButton rbAdd = new RadioButton { Name = "rbAdd", Text = "新增頁籤貼上", Checked = true };
        private readonly RadioButton rbAddAll = new RadioButton { Name = "rbAddAll", Text = "新增頁籤貼上（全部頁籤）" };
        private readonly RadioButton rbReplace = new RadioButton { Name = "rbReplace", Text = "取代目前內容" };
        private readonly RadioButton rbReplaceAll = new RadioButton { Name = "rbReplaceAll", Text = "取代目前內容（全部頁籤）" };
        private readonly Button btnOK = new Button { Name = "btnOK", Text = "確定", DialogResult = DialogResult.OK };
        private readonly Button btnCancel = new Button { Name = "btnCancel", Text = "取消", DialogResult = DialogResult.Cancel };

        public PasteMode Paste { get; private set; } = PasteMode.None;

        public PastePrompt()
        {
            Text = "選擇性貼上";
            Font = new Font("微軟正黑體", 11.25F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            // With Manual placement, the dialog opens wherever its Location property points.
            StartPosition = FormStartPosition.Manual;
            MaximizeBox = MinimizeBox = ShowIcon = ShowInTaskbar = false;
            ClientSize = new Size(260, 170);
            int y = 8;
            // The radio buttons are stacked 28 pixels apart starting at y = 8, giving y = 8, 36,
            // 64 and 92. All of them sit above the buttons at y = 130.
            foreach (RadioButton rb in new[] { rbAdd, rbAddAll, rbReplace, rbReplaceAll })
            {
                rb.SetBounds(12, y, 240, 24);
                Controls.Add(rb);
                y += 28;
            }
            btnOK.SetBounds(60, 130, 90, 30);
            btnCancel.SetBounds(160, 130, 90, 30);
            btnOK.Click += btnOK_Click;
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Falls back to Add when none of the other three is checked.
            if (rbAddAll.Checked) Paste = PasteMode.AddAll;
            else if (rbReplace.Checked) Paste = PasteMode.Replace;
            else if (rbReplaceAll.Checked) Paste = PasteMode.ReplaceAll;
            else Paste = PasteMode.Add;
        }
    }

    // 頁籤重新命名（no file of the first commit holds it; written from its caller DIYMain.RenameTabContainerPage）
    internal class Rename : Form
    {
        private readonly TextBox txtName = new TextBox { Name = "txtName" };
        private readonly Button btnOK = new Button { Name = "btnOK", Text = "確定", DialogResult = DialogResult.OK };
        private readonly Button btnCancel = new Button { Name = "btnCancel", Text = "取消", DialogResult = DialogResult.Cancel };

        /// <summary>
        /// The text is trimmed on every read; for example, "  A  " gives "A".
        /// </summary>
        public string NewName { get { return txtName.Text.Trim(); } }

        public Rename(string name)
        {
            Text = "重新命名";
            Font = new Font("微軟正黑體", 11.25F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            // Unlike PastePrompt, this dialog centers on its owner.
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = ShowIcon = ShowInTaskbar = false;
            ClientSize = new Size(260, 80);
            txtName.Text = name;
            txtName.SetBounds(12, 10, 236, 26);
            btnOK.SetBounds(60, 44, 90, 30);
            btnCancel.SetBounds(160, 44, 90, 30);
            btnOK.Click += btnOK_Click;
            Controls.Add(txtName);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Resetting DialogResult to None after the button set it to OK keeps the form open, so
            // an empty or all-space name cannot be confirmed. Cancel still closes the form.
            if (string.IsNullOrEmpty(NewName)) DialogResult = DialogResult.None; // 名稱不可空白
        }
    }
}
