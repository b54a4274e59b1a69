/*
 * Lets the designer edit a tab control's page collection: it creates TAxTabPage items and, once
 * the base editor returns the collection, asks it to re-lay out the owner's tabs.
 */
using System;
using System.ComponentModel.Design;

namespace RalvoTia
{
    internal class ProTAxPagesUITypeEditor : CollectionEditor
    {
        public ProTAxPagesUITypeEditor(Type type) : base(type)
        {
        }

        protected override Type CreateCollectionItemType()
        {
            return typeof(TAxTabPage);
        }

        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            TAxTPageCollection pages = base.EditValue(context, provider, value) as TAxTPageCollection;
            pages.Rearrange();

            return pages;
        }
    }
}
