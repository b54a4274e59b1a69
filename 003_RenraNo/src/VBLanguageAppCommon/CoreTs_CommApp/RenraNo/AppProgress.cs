/*
 * Shows a borderless 160×20 window, hidden from the taskbar, holding one progress bar. Max, Min
 * and Value read and write that bar directly, and the caller must position the window because
 * StartPosition is Manual.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace RenraNo
{
    class AppProgress : Form
    {
        public AppProgress()
        {
            InitializeComponent();
        }
        public int Max
        {
            get { return this.PgBar.Maximum; }
            set { this.PgBar.Maximum = value; }
        }

        public int Min
        {
            get { return this.PgBar.Minimum; }
            set { this.PgBar.Minimum = value; }
        }
        public int Value
        {
            get { return this.PgBar.Value;  }
            // ProgressBar throws ArgumentOutOfRangeException when the value falls outside
            // Min..Max, so set the range first.
            set { this.PgBar.Value = value; }
        }

        IContainer components;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        ProgressBar PgBar;

        void InitializeComponent()
        {
            this.PgBar = new ProgressBar();
            this.SuspendLayout();

            this.PgBar.Location = new Point(0, 0);
            this.PgBar.Name = "PgBar";
            this.PgBar.Size = new Size(160, 20);
            this.PgBar.TabIndex = 0;


            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi; 

            this.ClientSize = new System.Drawing.Size(160, 20);
            this.Controls.Add(this.PgBar);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AppProgress";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;


            this.ResumeLayout(false);
        }
    }
}
