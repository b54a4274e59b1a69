/*
 * Reads a TAxGridExCommonCell's value as a decimal for a spin-button column.
 */
using System;
using System.ComponentModel;

namespace RalvoTia
{
    /// <summary>
    ///     TAx格線擴展NumericUpDown欄位
    /// </summary>
    public class TAxGridExNumericSpinCell : TAxGridExCommonCell
    {
        /// <summary>
        ///     TAx格線擴展NumericUpDown欄位
        /// </summary>
        public TAxGridExNumericSpinCell()
        {
        }

        /// <summary>
        ///     選擇項目值
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("取得或設定數值")]
        public decimal NumericValue
        {
            get
            {
                try
                {
                    // Convert.ToDecimal turns null into 0, so an unset cell reads as 0 rather than
                    // as the minimum.
                    return Convert.ToDecimal(Value);
                }
                catch
                {
                    // A value that cannot convert, such as "abc", falls back to the owning
                    // column's Minimum.
                    return (OwningColumn as TAxGridExNumericSpinColumn).Minimum;
                }
            }
            set => Value = value;
        }
    }
}
