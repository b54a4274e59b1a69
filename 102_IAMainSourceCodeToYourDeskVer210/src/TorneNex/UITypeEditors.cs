/*
 * Design-time drop-down editors for the property grid. The first lists every HTSColorIndex value
 * and returns the one picked. The second shows each member of a flags enum as a check box, then
 * ORs the checked members back into a value of the edited type. Its subclass only swaps the enum
 * through FlagsType. Without an IWindowsFormsEditorService, both return the value unchanged.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace TorneNex
{
    /// <summary>
    /// 設計階段: 色彩索引值 (HTSColorIndex) 下拉選單
    /// </summary>
    public class ProClrIdxUITypeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService service = provider?.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (service == null)
                return value;
            ListBox list = new ListBox() { BorderStyle = BorderStyle.None, Height = 200 };
            foreach (HTSColorIndex idx in Enum.GetValues(typeof(HTSColorIndex)))
                list.Items.Add(idx);
            // Preselects the current value; if it matches no listed item, nothing is selected.
            list.SelectedItem = value;
            // DropDownControl blocks until CloseDropDown, so a click both picks the item and ends
            // the edit.
            list.Click += (s, e) => service.CloseDropDown();
            service.DropDownControl(list);
            return list.SelectedItem ?? value;
        }
    }

    /// <summary>
    /// 設計階段: 資料傳輸狀態 (userTHstat 旗標) 勾選清單
    /// </summary>
    public class ProTxStateUITypeEditor : UITypeEditor
    {
        protected virtual Type FlagsType { get { return typeof(userTHstat); } }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService service = provider?.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (service == null || value == null)
                return value;
            long flags = Convert.ToInt64(value);
            CheckedListBox list = new CheckedListBox() { BorderStyle = BorderStyle.None, CheckOnClick = true, Height = 200 };
            foreach (object item in Enum.GetValues(FlagsType))
            {
                long bit = Convert.ToInt64(item);
                // A member is pre-checked only when all its bits are set, and zero members never
                // are; for flags 6 and members 2, 4, 6, all three start checked.
                list.Items.Add(item, bit != 0 && (flags & bit) == bit);
            }
            service.DropDownControl(list);
            // The result is rebuilt from checked members only, so bits belonging to no member are
            // dropped.
            flags = 0;
            foreach (object item in list.CheckedItems)
                flags |= Convert.ToInt64(item);
            // Enum values go back through Enum.ToObject, and plain numbers through
            // Convert.ChangeType.
            return value is Enum ? Enum.ToObject(value.GetType(), flags) : Convert.ChangeType(flags, value.GetType());
        }
    }

    /// <summary>
    /// 設計階段: 代理元件屬性 (ProxyProperty 旗標) 勾選清單
    /// </summary>
    public class ProProxyPanelUITypeEditor : ProTxStateUITypeEditor
    {
        protected override Type FlagsType { get { return typeof(ProxyProperty); } }
    }
}
