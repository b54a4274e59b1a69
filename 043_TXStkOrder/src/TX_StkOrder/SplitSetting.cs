/*
 * Modal dialog that edits an order-splitting quantity: the caller passes the current value, shows
 * the form, and after OK reads IsSplit and SplitQty. The checkbox gates the quantity group, and OK
 * rejects a checked quantity outside 1 to 499.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RalvoTia;

namespace TX_StkOrder
{
    // 拆單設定
    public class SplitSetting : Form
    {
        #region 元件定義
        private System.ComponentModel.IContainer components = null;
        private TAxButton btnCancel;
        private TAxButton btnOK;
        private CheckBox chkSplit;
        private GroupBox groupSplit;
        private NumericUpDown udSplit;
        private Label labSplit;
        #endregion

        public SplitSetting(int splitQty)
        {
            InitializeComponent();

            // Values above the spinner's 499 maximum are clamped, so 800 shows 499; zero or
            // negative leaves splitting off.
            if (0 < splitQty)
            {
                chkSplit.Checked = true;
                udSplit.Value = Math.Min(splitQty, udSplit.Maximum);
            }
            else
            {
                chkSplit.Checked = false;
                // The checkbox starts unchecked, so CheckedChanged does not fire here and the
                // group must be disabled directly.
                groupSplit.Enabled = false;
            }
        }

        public bool IsSplit
        {
            get { return chkSplit.Checked; }
        }

        public decimal SplitQty
        {
            get { return IsSplit ? udSplit.Value : 0; }
        }

        private void chkSplit_CheckedChanged(object sender, EventArgs e)
        {
            groupSplit.Enabled = chkSplit.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (IsSplit && (SplitQty < 1 || SplitQty > 499))
            {
                MessageBox.Show(this, "拆單張數不合法，請輸入1-499張之間", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                udSplit.Focus();
                udSplit.Select(0, udSplit.Text.Length);
                // Resetting DialogResult overrides the OK button's result, keeping the form open
                // for correction.
                DialogResult = DialogResult.None;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.btnCancel = new RalvoTia.TAxButton();
            this.btnOK = new RalvoTia.TAxButton();
            this.chkSplit = new System.Windows.Forms.CheckBox();
            this.groupSplit = new System.Windows.Forms.GroupBox();
            this.udSplit = new System.Windows.Forms.NumericUpDown();
            this.labSplit = new System.Windows.Forms.Label();
            this.groupSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udSplit)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(259, 99);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextAlignEx = RalvoTia.AxButtonTextAlignment.MIDDLE_CENTER;
            // 
            // btnOK
            // 
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(165, 99);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 26);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "確定";
            this.btnOK.TextAlignEx = RalvoTia.AxButtonTextAlignment.MIDDLE_CENTER;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // chkSplit
            // 
            this.chkSplit.AutoSize = true;
            this.chkSplit.Location = new System.Drawing.Point(9, 9);
            this.chkSplit.Name = "chkSplit";
            this.chkSplit.TabIndex = 0;
            this.chkSplit.Text = "啟用拆單數量";
            this.chkSplit.UseVisualStyleBackColor = true;
            this.chkSplit.CheckedChanged += new System.EventHandler(this.chkSplit_CheckedChanged);
            // 
            // groupSplit
            // 
            this.groupSplit.Controls.Add(this.udSplit);
            this.groupSplit.Controls.Add(this.labSplit);
            this.groupSplit.Location = new System.Drawing.Point(9, 30);
            this.groupSplit.Name = "groupSplit";
            this.groupSplit.Size = new System.Drawing.Size(340, 62);
            this.groupSplit.TabIndex = 1;
            this.groupSplit.TabStop = false;
            // 
            // udSplit
            // 
            this.udSplit.Location = new System.Drawing.Point(96, 22);
            this.udSplit.Maximum = new decimal(new int[] { 499, 0, 0, 0 });
            this.udSplit.Name = "udSplit";
            this.udSplit.Size = new System.Drawing.Size(60, 26);
            this.udSplit.TabIndex = 0;
            this.udSplit.Value = new decimal(new int[] { 499, 0, 0, 0 });
            // 
            // labSplit
            // 
            this.labSplit.AutoSize = true;
            this.labSplit.Location = new System.Drawing.Point(12, 25);
            this.labSplit.Name = "labSplit";
            this.labSplit.TabIndex = 1;
            this.labSplit.Text = "當委託超過　　　　　　張、自動拆單後送出";
            // 
            // SplitSetting
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(358, 134);
            this.Controls.Add(this.chkSplit);
            this.Controls.Add(this.groupSplit);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SplitSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "拆單設定";
            this.groupSplit.ResumeLayout(false);
            this.groupSplit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udSplit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
