/*
 * Builds a fixed-size help dialog: read-only scrolling text explains the trigger-price settings,
 * and one OK button closes it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Smart
{
    /// <summary>
    /// 觸價設定說明 (MITSet.btnInfo)
    /// </summary>
    public class Info : Form
    {
        private TextBox textInfo;
        private Button btnOK;

        public Info()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            textInfo = new TextBox();
            btnOK = new Button();
            SuspendLayout();
            // 
            // textInfo
            // 
            textInfo.BackColor = SystemColors.Window;
            textInfo.BorderStyle = BorderStyle.None;
            textInfo.Location = new Point(12, 12);
            textInfo.Multiline = true;
            textInfo.Name = "textInfo";
            textInfo.ReadOnly = true;
            textInfo.ScrollBars = ScrollBars.Vertical;
            textInfo.Size = new Size(376, 236);
            textInfo.TabStop = false;
            textInfo.Text = "【觸價設定說明】\r\n" +
                            "於閃電下單觸價欄點選價位，即以該價位為觸發價送出觸價委託(鷹眼通2.0)。\r\n\r\n" +
                            "■觸發後委託價格：限價(可加減 ticks，超過漲跌停以漲跌停價計)、市價、漲停價、跌停價。\r\n" +
                            "■觸價觸量條件：買進可加[單量]、[賣一量]，賣出可加[單量]、[買一量]條件，按≧/≦切換比較方式。\r\n" +
                            "　買進時成交價>觸發價、賣出時成交價<觸發價，條件取消。\r\n" +
                            "■將漲停鎖死 / 漲停打開 / 跌停打開：以委買賣量變動為觸發條件，只能擇一，勾選時觸價觸量條件關閉。\r\n" +
                            "■觸發通知：條件觸發時通知。\r\n" +
                            "■套用停利停損設定：觸價單成交後依停利停損設定送出停利停損單，不支援[現賣]、[資賣]、[券買]庫存沖銷委託。";
            // 
            // btnOK
            // 
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(313, 256);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 26);
            btnOK.TabIndex = 0;
            btnOK.Text = "確定";
            btnOK.UseVisualStyleBackColor = true;
            // 
            // Info
            // 
            AcceptButton = btnOK;
            CancelButton = btnOK;
            ClientSize = new Size(400, 292);
            Controls.Add(textInfo);
            Controls.Add(btnOK);
            Font = new Font("微軟正黑體", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)136);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Info";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "觸價設定說明";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
