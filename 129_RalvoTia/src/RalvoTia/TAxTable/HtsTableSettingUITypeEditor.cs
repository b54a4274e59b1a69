/*
 * Lets the property grid edit a table's settings in the modal TableSetting dialog. GetEditStyle
 * reports a modal editor when an instance is selected, and EditValue shows the dialog for that
 * instance and returns its settings on OK.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace RalvoTia
{
    class HtsTableSettingUITypeEditor : UITypeEditor
    {

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Without a context, instance or provider it returns null, not the original value.
            if ((context == null) || (context.Instance == null) || (provider == null))
            {
                return null;
            }

            IWindowsFormsEditorService service1 = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            TableSetting TbSetting = new TableSetting(context.Instance as TAxTable);
            DialogResult res = service1.ShowDialog(TbSetting);
            if (res == DialogResult.OK)
            {
                return TbSetting.TSettings;
            }
            // Any result other than OK returns the unchanged value.
            return value;
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            if ((context != null) && (context.Instance != null))
            {
                return UITypeEditorEditStyle.Modal;
            }
            return base.GetEditStyle(context);
        }
    }
}
