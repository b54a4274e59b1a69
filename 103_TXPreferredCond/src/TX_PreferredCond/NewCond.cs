/*
 * Dialog that asks for a preferred-condition name. On OK it checks the name against the owner's
 * grid: the row limit, an empty name, and a duplicate name on a row with a different GUID. A valid
 * name is written to the owner's pfDoc as the Name attribute under guid. An invalid name sets
 * owner.nameFlag to false and shows a warning. Either way the dialog closes with DialogResult.OK,
 * so callers learn the outcome from nameFlag, not from DialogResult. The protected constructor
 * lets subclasses supply a current name and title, and turn checkLimit off.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalvoTia;

namespace TX_PreferredCond
{
    /// <summary>
    /// 新增常用條件: 輸入條件名稱, 寫入 pfDoc 的 {guid} Name
    /// 名稱不合 (空白/重複/已達上限) 時以 nameFlag = false 告知 TX_PreferredCond
    /// </summary>
    public class NewCond : Form
    {
        protected readonly TX_PreferredCond owner;
        protected readonly TAxGrid favList;
        protected readonly string guid;
        protected TextBox txtName;
        protected Button btnOK;
        protected Button btnCancel;
        /// <summary>
        /// When true, the grid's row limit is checked before the name.
        /// </summary>
        protected bool checkLimit = true;

        public NewCond(TX_PreferredCond owner, TAxGrid favList, string guid)
            : this(owner, favList, guid, string.Empty, "新增常用條件")
        {
        }

        protected NewCond(TX_PreferredCond owner, TAxGrid favList, string guid, string curName, string title)
        {
            this.owner = owner;
            this.favList = favList;
            this.guid = guid;
            InitializeComponent();
            this.Text = title;
            this.txtName.Text = curName;
        }

        private void InitializeComponent()
        {
            Label labName = new Label();
            this.txtName = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // labName
            // 
            labName.AutoSize = true;
            labName.Location = new Point(10, 15);
            labName.Text = "條件名稱";
            // 
            // txtName
            // 
            this.txtName.Location = new Point(90, 12);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(180, 27);
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(110, 50);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 28);
            this.btnOK.Text = "確定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(195, 50);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 28);
            this.btnCancel.Text = "取消";
            // 
            // NewCond
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(284, 90);
            this.Controls.Add(labName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        //名稱檢核, 返還錯誤訊息
        protected string CheckName(string name)
        {
            // A MaxRows of 0 or less means no limit. Example: MaxRows 10 with RowCount 10 returns
            // the limit message.
            if (this.checkLimit && this.favList.MaxRows > 0 && this.favList.RowCount >= this.favList.MaxRows)
                return string.Format("常用條件最多 {0} 組", this.favList.MaxRows);
            if (string.IsNullOrEmpty(name))
                return "請輸入條件名稱";
            // Rows with this dialog's own GUID are skipped, so keeping the current name is not a
            // duplicate. The comparison is case-sensitive. The grid must have "GUID" and
            // "preferName" columns.
            if (this.favList.Rows.Cast<DataGridViewRow>().Any(r => !System.Convert.ToString(r.Cells["GUID"].Value).Equals(this.guid)
                && name.Equals(System.Convert.ToString(r.Cells["preferName"].Value))))
                return "條件名稱重複";
            return string.Empty;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Trimming turns a name made only of spaces into an empty name, which CheckName then
            // rejects.
            string name = this.txtName.Text.Trim();
            string err = CheckName(name);

            if (string.IsNullOrEmpty(err))
            {
                // An empty section puts Name directly on the guid node, and save true writes the
                // file immediately.
                this.owner.pfDoc.SetValue(this.guid, "", "Name", name, true);
            }
            else
            {
                this.owner.nameFlag = false;
                MessageBox.Show(this, err, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Set on both paths, so the dialog closes after a warning as well.
            this.DialogResult = DialogResult.OK;
        }
    }
}
