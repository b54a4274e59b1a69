namespace RPTORDER
{
    partial class AxScreen
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.comboStk = new RalvoTia.TAxComboBox();
            this.comboFut = new RalvoTia.TAxComboBox();
            this.timerWork = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // comboStk
            // 
            this.comboStk.Attributes = ((ulong)(0ul));
            this.comboStk.AutoTrigger = false;
            this.comboStk.AutoZoom = false;
            this.comboStk.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.comboStk.CustomBackgroundColor = false;
            this.comboStk.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboStk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboStk.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.comboStk.FormattingEnabled = true;
            this.comboStk.Location = new System.Drawing.Point(0, 0);
            this.comboStk.Margin = new System.Windows.Forms.Padding(0);
            this.comboStk.Name = "comboStk";
            this.comboStk.Size = new System.Drawing.Size(234, 23);
            this.comboStk.Skip = false;
            this.comboStk.TabIndex = 0;
            this.comboStk.ToUpper = true;
            this.comboStk.TxId = "ACCNAS";
            this.comboStk.TxIOSeqNo = 0;
            this.comboStk.TxLength = 0;
            this.comboStk.TxMode = TorneNex.HTSTxMode.None;
            // 
            // comboFut
            // 
            this.comboFut.Attributes = ((ulong)(0ul));
            this.comboFut.AutoTrigger = false;
            this.comboFut.AutoZoom = false;
            this.comboFut.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.comboFut.CustomBackgroundColor = false;
            this.comboFut.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboFut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFut.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.comboFut.FormattingEnabled = true;
            this.comboFut.Location = new System.Drawing.Point(0, 24);
            this.comboFut.Margin = new System.Windows.Forms.Padding(0);
            this.comboFut.Name = "comboFut";
            this.comboFut.Size = new System.Drawing.Size(234, 23);
            this.comboFut.Skip = false;
            this.comboFut.TabIndex = 1;
            this.comboFut.ToUpper = true;
            this.comboFut.TxId = "ACCNAF";
            this.comboFut.TxIOSeqNo = 0;
            this.comboFut.TxLength = 0;
            this.comboFut.TxMode = TorneNex.HTSTxMode.None;
            // 
            // timerWork
            // 
            this.timerWork.Enabled = true;
            this.timerWork.Interval = 50;
            this.timerWork.Tick += new System.EventHandler(this.timerWork_Tick);
            // 
            // AxScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.comboFut);
            this.Controls.Add(this.comboStk);
            this.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.IsBackgroundJob = true;
            this.Name = "AxScreen";
            this.Size = new System.Drawing.Size(297, 104);
            this.ResumeLayout(false);
        }
        #endregion

        private RalvoTia.TAxComboBox comboStk;
        private RalvoTia.TAxComboBox comboFut;
        private System.Windows.Forms.Timer timerWork;
    }
}
