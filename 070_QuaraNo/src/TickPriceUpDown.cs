/*
 * A numeric up-down box that does no stepping of its own: the up and down actions only raise
 * onUpButton or onDownButton, so the owner works out the next value. UpdateEditText is emptied so
 * the base class never reformats the text.
 */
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
        /// <summary>Mono 的 UpDownBase 以停駐排列: 輸入框在按鈕之後才停駐, 會填滿整個寬度而被按鈕蓋住右側 (靠右的數量看不見); 輸入框移到最上, 按鈕先停駐於右側</summary>
        public TickPriceUpDown()
        {
            // Only the first TextBox child is moved to the front; the loop breaks after it.
            foreach (Control edit in Controls)
                if (edit is TextBox) { edit.BringToFront(); break; }
        }

        #region 實作事件
        /// <summary>
        /// The handlers return bool, but UpButton and DownButton ignore the result.
        /// </summary>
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
            // A read-only or disabled box raises no event, so owners need no checks of their own.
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
