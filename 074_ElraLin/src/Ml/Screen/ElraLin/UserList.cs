/*
 * A modal dialog that edits a comma-separated user list. It shows one entry per line, or a single
 * "all users" check box that stands for the token @@@ALL@@@. OK writes the result to UData and
 * closes with DialogResult.OK. Cancel leaves UData as the empty string it starts with.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MA900200
{
    /// <summary>
    /// 使用者名單編輯 (寫自 TAxScreen_fmenuset.cs 的呼叫端): 項目名稱為標題, 名單一行一個使用者代號,
    /// 勾選 "全部使用者" 時為 @@@ALL@@@; 按確定後 UData 為以逗號分隔的名單 (全部清除時為空字串)
    /// </summary>
    public class UserList : Form
    {
        private CheckBox chkAll;
        private TextBox txtUsers;
        private Button btnOK;
        private Button btnCancel;

        public string UData { get; private set; } = string.Empty;

        public UserList(string name, string udata)
        {
            InitializeComponent();
            this.Text = string.Format("使用者名單 - {0}", name);
            udata = udata ?? string.Empty;
            // The CheckedChanged handler is already wired, so setting Checked here also disables
            // the text box.
            this.chkAll.Checked = udata.Equals("@@@ALL@@@");
            if (this.chkAll.Checked == false)
                this.txtUsers.Lines = udata.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.chkAll.Checked == true)
                UData = "@@@ALL@@@";
            else
                UData = string.Join(",", this.txtUsers.Lines.Select(x => x.Trim()).Where(x => x.Length > 0));
            this.DialogResult = DialogResult.OK;
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            this.txtUsers.Enabled = !this.chkAll.Checked;
        }

        private void InitializeComponent()
        {
            this.chkAll = new CheckBox();
            this.txtUsers = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Location = new Point(10, 10);
            this.chkAll.Name = "chkAll";
            this.chkAll.Text = "全部使用者";
            this.chkAll.CheckedChanged += new EventHandler(this.chkAll_CheckedChanged);
            // 
            // txtUsers
            // 
            this.txtUsers.AcceptsReturn = true;
            this.txtUsers.Location = new Point(10, 40);
            this.txtUsers.Multiline = true;
            this.txtUsers.Name = "txtUsers";
            this.txtUsers.ScrollBars = ScrollBars.Vertical;
            this.txtUsers.Size = new Size(260, 200);
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(110, 250);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 28);
            this.btnOK.Text = "確定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(195, 250);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 28);
            this.btnCancel.Text = "取消";
            // 
            // UserList
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(280, 288);
            this.Controls.Add(this.chkAll);
            this.Controls.Add(this.txtUsers);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserList";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
