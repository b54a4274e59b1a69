/*
 * Two designer editors. One edits a ColumnEditAttribute bit mask, stored as an int, through a
 * drop-down checklist. The other edits a collection of TAxComboItem entries.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using TorneNex;

namespace RalvoTia
{
    #region 設計工具編輯器

    /// <summary>
    /// 欄位編輯屬性(ColumnEditAttribute)的下拉勾選編輯器
    /// </summary>
    public class ProColEditAttrUITypeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Without the editor service, which happens outside a designer, the value is returned
            // unchanged.
            IWindowsFormsEditorService es = provider?.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (es == null) return value;

            // Convert.ToInt32 accepts either an int or the enum. A null value converts to 0, so
            // all boxes start unchecked.
            ColumnEditAttribute attr = (ColumnEditAttribute)Convert.ToInt32(value);
            CheckedListBox list = new CheckedListBox { CheckOnClick = true, BorderStyle = BorderStyle.None };
            // Only these three bits are offered; None is not listed.
            ColumnEditAttribute[] flags = { ColumnEditAttribute.IsNormal, ColumnEditAttribute.IsAlwaysExist, ColumnEditAttribute.IsUnsupported };
            foreach (ColumnEditAttribute f in flags)
                list.Items.Add(f, attr.HasFlag(f));
            // DropDownControl blocks until the drop-down closes, so the checked items read below
            // are the user's final choice.
            es.DropDownControl(list);

            // Returns an int built by OR-ing the checked bits. For example, IsNormal plus
            // IsUnsupported gives 5. Bits outside these three are not carried over.
            int result = 0;
            foreach (object it in list.CheckedItems)
                result |= (int)(ColumnEditAttribute)it;
            list.Dispose();
            return result;
        }
    }

    /// <summary>
    /// TAxComboItem 集合編輯器
    /// </summary>
    public class ProTAxCollectionUITypeEditor : CollectionEditor
    {
        public ProTAxCollectionUITypeEditor() : base(typeof(System.Collections.ObjectModel.Collection<TAxComboItem>))
        {
        }

        public ProTAxCollectionUITypeEditor(Type type) : base(type)
        {
        }

        /// <summary>
        /// New items are always TAxComboItem, whatever collection type was passed to the
        /// constructor.
        /// </summary>
        protected override Type CreateCollectionItemType()
        {
            return typeof(TAxComboItem);
        }
    }

    #endregion
}
