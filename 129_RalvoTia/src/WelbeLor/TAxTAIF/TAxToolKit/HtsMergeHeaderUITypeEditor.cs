/*
 * A design-time property editor that opens a GridHeaderMerge dialog for the TAxGrid being edited.
 * It returns the dialog's MergeHeader when the user confirms.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.ComponentModel;


namespace RalvoTia
{
    class HtsMergeHeaderUITypeEditor : UITypeEditor
    {
        /// <summary>
        /// If the user confirms, the dialog's MergeHeader is returned; otherwise the original value
        /// is kept. Null is returned when there is no context, no instance or no provider.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            if (context != null && context.Instance != null && provider != null)
            {
                IWindowsFormsEditorService es =
                    (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
                GridHeaderMerge uc = new GridHeaderMerge(context.Instance as TAxGrid);
                if (es.ShowDialog(uc) == DialogResult.OK)
                {
                    return uc.MergeHeader;
                }
                return value;
            }
            return null;
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // The modal dialog is offered only when an instance is being edited.
            if (context != null && context.Instance != null)
                return UITypeEditorEditStyle.Modal;
            return base.GetEditStyle(context);
        }
    }
}
