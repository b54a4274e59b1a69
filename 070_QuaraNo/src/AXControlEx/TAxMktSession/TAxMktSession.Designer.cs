using TorneNex;

namespace QuaraNo
{
    partial class TAxMktSession
    {
        private System.ComponentModel.IContainer components = null;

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
            this.SuspendLayout();
            // 
            // TAxMktSession
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "TAxMktSession";
            this.ProxyProp = 16;
            this.Size = new System.Drawing.Size(200, 80);
            this.SymbSync = modeSymbSync.kSymbSyncReceive;
            this.SymbSyncId = "@@@MktSession@@@";
            this.TxPath = HTSTxPath.kHTSTxPathNormal;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
