/*
 * Exposes a TAxGridExCommonCell's value as the selected text string.
 */
using System.ComponentModel;

namespace RalvoTia
{
    /// <summary>
    ///     TAx格線擴展COMBOBOX欄位
    /// </summary>
    public class TAxGridExComboBoxCell : TAxGridExCommonCell
    {
        /// <summary>
        ///     TAx格線擴展COMBOBOX欄位
        /// </summary>
        public TAxGridExComboBoxCell()
        {
        }

        /// <summary>
        ///     已選擇項目的文字欄位
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("取得或設定選取資料")]
        public string SelectedText
        {
            // Returns null, not an empty string, when the value is unset or is not a string.
            get => Value as string;
            set => Value = value;
        }
    }
}
