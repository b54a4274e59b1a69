/*
 * Adds a smart-tag entry to TAxTable at design time. The control designer hands out one action
 * list whose single item opens the TableSetting dialog for the selected table, and on OK it writes
 * the dialog's settings back to the table's TSettings property.
 */
using System;
using System.ComponentModel.Design;

using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Security.Permissions;

namespace RalvoTia
{
    internal class TAxTableControlDesigner : System.Windows.Forms.Design.ControlDesigner
    {
        private DesignerActionListCollection _ActionLists;
        public override DesignerActionListCollection ActionLists
        {
            get
            {
                // Built on first access and reused afterwards.
                if (_ActionLists == null)
                {
                    _ActionLists = new DesignerActionListCollection();

                    _ActionLists.Add(new TAxTableDesignerActionList(this.Component));

                }
                return _ActionLists;
            }
        }
    }


    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    internal class TAxTableDesignerActionList : DesignerActionList
    {
        private TAxTable _PropertySmartTag;

        public TAxTableDesignerActionList(System.ComponentModel.IComponent component) : base(component)
        {
            // The as cast yields null for a component that is not a TAxTable.
            this._PropertySmartTag = component as TAxTable;
        }
        private System.ComponentModel.PropertyDescriptor GetPropertyByName(String PropertyName)
        {
            // The property is looked up and set through TypeDescriptor rather than assigned
            // directly, so the change goes through the designer's property system. A missing name
            // throws ArgumentException.
            System.ComponentModel.PropertyDescriptor Prop = System.ComponentModel.TypeDescriptor.GetProperties(this._PropertySmartTag)[PropertyName];
            if (Prop == null)
                throw new System.ArgumentException("找不到此屬性名稱!", PropertyName);
            else
                return Prop;
        }
        public void TableEditor()
        {
            TableSetting TSettingPage = new TableSetting(_PropertySmartTag);
            DialogResult res = TSettingPage.ShowDialog();
            if (res == DialogResult.OK)
            {
                // Only OK writes back; any other result leaves TSettings as it was.
                GetPropertyByName("TSettings").SetValue(_PropertySmartTag, TSettingPage.TSettings);
            }
        }

        public override DesignerActionItemCollection GetSortedActionItems()
        {
            DesignerActionItemCollection items = new DesignerActionItemCollection();

            // The string names the method to call, so it must match TableEditor exactly.
            items.Add(new DesignerActionMethodItem(this, "TableEditor", "編輯表格..."));

            return items;
        }
    }
}
