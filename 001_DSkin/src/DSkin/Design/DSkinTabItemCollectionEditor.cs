/*
 * Collection editor for tab items whose Add button creates only the collection's own item type,
 * CollectionItemType, instead of the shared list of DirectUI control types its base class offers.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel.Design;
using DSkin.Controls;

namespace DSkin.Design
{
    /// <summary>
    /// 选项卡 "新建项"编辑器
    /// </summary>
    public class DSkinTabItemCollectionEditor : DuiControlCollectionEditor
    {
        public DSkinTabItemCollectionEditor(Type type) : base(type)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override Type[] CreateNewItemTypes()
        {
            return new Type[] { CollectionItemType };
        }
    }
}
