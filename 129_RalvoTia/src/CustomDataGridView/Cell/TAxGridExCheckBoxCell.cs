/*
 * Exposes a TAxGridExCommonCell's value as a CheckFlagEx check state.
 */
using System.ComponentModel;

namespace RalvoTia
{
    /// <summary>
    ///     TAx格線擴展CHECKBOX欄位
    /// </summary>
    public class TAxGridExCheckBoxCell : TAxGridExCommonCell
    {
        /// <summary>
        ///     TAx格線擴展CHECKBOX欄位
        /// </summary>
        public TAxGridExCheckBoxCell()
        {
        }

        /// <summary>
        ///     是否已核取
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("取得或設定檢核框資料")]
        public CheckFlagEx Check
        {
            get
            {
                // An unset cell reads as Uncheck; a value that is not a CheckFlagEx makes the
                // unboxing cast throw.
                if (Value == null) return CheckFlagEx.Uncheck;
                return (CheckFlagEx)Value;
            }
            set => Value = value;
        }
    }
}
