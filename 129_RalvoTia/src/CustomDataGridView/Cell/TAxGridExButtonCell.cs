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
            get => Value as string;
            set => Value = value;
        }
    }
}
