/*
 * Builds a fixed-size help dialog: read-only scrolling text explains the take-profit and stop-loss
 * settings, and one OK button closes it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Smart
{
    /// <summary>
    /// 停利停損設定說明 (FixStopSet.btnInfo)
    /// </summary>
    public class About : Form
    {
        private TextBox textAbout;
        private Button btnOK;

        public About()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.textAbout = new TextBox();
            this.btnOK = new Button();
            this.SuspendLayout();
            // 
            // textAbout
            // 
            this.textAbout.BackColor = SystemColors.Window;
            this.textAbout.BorderStyle = BorderStyle.None;
            this.textAbout.Location = new Point(12, 12);
            this.textAbout.Multiline = true;
            this.textAbout.Name = "textAbout";
            this.textAbout.ReadOnly = true;
            this.textAbout.ScrollBars = ScrollBars.Vertical;
            this.textAbout.Size = new Size(376, 236);
            this.textAbout.TabStop = false;
            this.textAbout.Text = "【停利停損設定說明】\r\n" +
                                  "閃電下單委託成交後，依本設定自動送出停利單與停損單(同時啟動時為二擇一)。\r\n\r\n" +
                                  "■多單：啟動停利賣出 / 啟動停損賣出；空單：啟動停利買進 / 啟動停損買進。\r\n" +
                                  "■停利委託價、停損觸發價：依漲跌、成交價、觸發價加減 % 或 ticks 計算；\r\n" +
                                  "　選最高價 / 最低價時不需設定數值。\r\n" +
                                  "■停損觸發後委託：市價，或多單跌停價、空單漲停價。\r\n" +
                                  "■觸發通知：停損條件觸發時通知。\r\n" +
                                  "■不支援[現賣]、[資賣]、[券買]庫存沖銷委託。";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(313, 256);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 26);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "確定";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // About
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnOK;
            this.ClientSize = new Size(400, 292);
            this.Controls.Add(this.textAbout);
            this.Controls.Add(this.btnOK);
            this.Font = new Font("微軟正黑體", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "停利停損設定說明";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
