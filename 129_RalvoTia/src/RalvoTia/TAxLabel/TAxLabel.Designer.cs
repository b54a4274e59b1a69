namespace RalvoTia
{
    partial class TAxLabel
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TimerFlash = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // TimerFlash
            // 
            this.TimerFlash.Enabled = true;
            this.TimerFlash.Interval = 1000;
            this.TimerFlash.Tick += new System.EventHandler(this.TimerFlash_Tick);
            // 
            // TAxLabel
            // 
            this.Margin = new System.Windows.Forms.Padding(0);
            this.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ResumeLayout(false);

        }

        #endregion
        System.Windows.Forms.Timer TimerFlash;
    }
}
