using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace QuaraNo
{
    /// <summary>
    /// 跳動檔位的上下調整輸入盒 (TAxPrice/TAxAmount 內部使用)；
    /// 上/下按鈕(及方向鍵、滾輪)交由擁有者依檔位規則計算新值
    /// </summary>
    [ToolboxItem(false)]
    public class TickPriceUpDown : UpDownBase
    {
        #region 實作事件
        public delegate bool eventUpDownButton(object sender);

        [Browsable(true)]
        [Category("HTS")]
        [Description("當按下向上按鈕時觸發")]
        public event eventUpDownButton onUpButton;

        [Browsable(true)]
        [Category("HTS")]
        [Description("當按下向下按鈕時觸發")]
        public event eventUpDownButton onDownButton;
        #endregion

        #region 實作方法
        public override void UpButton()
        {
            if (ReadOnly || !Enabled) return;
            onUpButton?.Invoke(this);
        }

        public override void DownButton()
        {
            if (ReadOnly || !Enabled) return;
            onDownButton?.Invoke(this);
        }

        /// <summary>文字即數值本身, 不另行格式化</summary>
        protected override void UpdateEditText()
        {
        }
        #endregion
    }
}
