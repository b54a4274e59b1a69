using System.Windows.Forms;
using TorneNex;

namespace RalvoTia
{
    /// <summary>
    ///     TAx Grid ComboBox 欄位
    /// </summary>
    public class TAxGridComboBoxCell : DataGridViewComboBoxCell
    {
        /// <summary>
        ///     預設項
        /// </summary>
        private readonly TAxComboItem _DefaultItem;

        /// <summary>
        ///     TAx Grid ComboBox 欄位
        /// </summary>
        public TAxGridComboBoxCell()
        {
            // Each cell has one default item, and new rows start with that same instance.
            _DefaultItem = new TAxComboItem();
        }


        /// <summary>
        ///     初始化編輯控制項
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="initialFormattedValue"></param>
        /// <param name="dataGridViewCellStyle"></param>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue,
            DataGridViewCellStyle dataGridViewCellStyle)
        {
            // The base call configures the editing control first. The style is set after it so the
            // base setup does not replace it.
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);

            // The owning column must be a TAxGridComboBoxColumn. For any other column the cast
            // yields null and the property access throws.
            if ((DataGridView.Columns[ColumnIndex] as TAxGridComboBoxColumn).IsDropDownStyle)
            {
                var CBoxEditer = DataGridView.EditingControl as TAxGridComboBoxEditingControl;
                CBoxEditer.DropDownStyle = ComboBoxStyle.DropDown;
            }
        }

        /// <summary>
        ///     編輯類型
        /// </summary>
        public override System.Type EditType => typeof(TAxGridComboBoxEditingControl);

        /// <summary>
        ///     值類型
        /// </summary>
        public override System.Type ValueType => typeof(TAxComboItem);

        /// <summary>
        ///     預設值
        /// </summary>
        public override object DefaultNewRowValue => _DefaultItem;

        /// <summary>
        ///     傳回已轉換並已過濾的格式化值，該值代表目前儲存格的值。
        /// </summary>
        /// <param name="formattedValue"></param>
        /// <param name="cellStyle"></param>
        /// <param name="formattedValueTypeConverter"></param>
        /// <param name="valueTypeConverter"></param>
        /// <returns></returns>
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            System.ComponentModel.TypeConverter formattedValueTypeConverter,
            System.ComponentModel.TypeConverter valueTypeConverter)
        {
            // The formatted value and the converters are ignored. The parsed value is always the
            // editor's selected item, which is null when nothing is selected.
            var CBoxEditer = DataGridView.EditingControl as ComboBox;
            return CBoxEditer.SelectedItem;
        }
    }
}
