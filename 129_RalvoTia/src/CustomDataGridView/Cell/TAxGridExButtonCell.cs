using System.ComponentModel;

namespace RalvoTia
{
    /// <summary>
    ///     TAx格線擴展BUTTON欄位
    /// </summary>
    public class TAxGridExButtonCell : TAxGridExCommonCell
    {
        /// <summary>
        ///     TAx格線擴展BUTTON欄位
        /// </summary>
        public TAxGridExButtonCell()
        {
        }

        /// <summary>
        ///     文字內容
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("取得或設定顯示文字")]
        public string Text
        {
            get => Value as string ?? string.Empty;      //未設定時為空字串 (020 TX_DayTradeEstimate 以 Text.Equals 比對)
            // Assigning null stores null, yet the getter still reports an empty string.
            set => Value = value;
        }
    }
}
