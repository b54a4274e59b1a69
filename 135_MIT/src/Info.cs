/*
 * Fixed-size help dialog showing read-only settings text; OK, Enter or Escape closes it with
 * DialogResult.OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Smart
{
  /// <summary>
  /// 觸價A下單B 設定說明 (MITSet.btnInfo)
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
      textInfo.Text = "【觸價A下單B 設定說明】\r\n" +
                      "選擇監控商品A(可點選商品鈕或直接輸入代號)，於閃電下單觸價欄點選價位，即以A的條件觸發後送出閃電下單商品B的委託。\r\n\r\n" +
                      "■條件A：監控商品A的成交價格方向(≧/≦)與指定價。\r\n" +
                      "■條件B：單量、累計委買賣量、指定價委買賣量、N秒內總量、漲停鎖死、漲停/跌停打開、委買賣量≦等，可與條件A同時成立。\r\n" +
                      "■觸發後委託價格：限價(可加減 ticks)、市價、漲停價、跌停價。\r\n" +
                      "■觸發通知：條件觸發時通知。";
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
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "Info";
      ShowIcon = false;
      ShowInTaskbar = false;
      StartPosition = FormStartPosition.CenterParent;
      Text = "觸價A下單B 設定說明";
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
