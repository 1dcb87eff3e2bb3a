/*
 * Collection editor for DirectUI control collections that offers a fixed set of control types in
 * its Add drop-down. The type list lives in a static field that the static constructor fills once,
 * and CreateNewItemTypes hands it to the base editor. Because the field is static, assigning
 * DropDownTypes changes the choices for every instance of this editor and of any subclass that
 * does not override CreateNewItemTypes. Several items can be selected in the list at once, and the
 * form gets its own title.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Design
{
    public class DuiControlCollectionEditor : CollectionEditor
    {
        public DuiControlCollectionEditor(Type type) : base(type)
        {
        }

        /// <summary>
        /// Returns the shared array itself, not a copy, so changing its elements also changes every
        /// editor's choices.
        /// </summary>
        public static Type[] DropDownTypes
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return dropDownTypes;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                dropDownTypes = value;
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override bool CanSelectMultipleInstances()
        {
            return true;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override Type[] CreateNewItemTypes()
        {
            return DropDownTypes;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override object CreateInstance(Type itemType)
        {
            return base.CreateInstance(itemType);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override CollectionForm CreateCollectionForm()
        {
            // The base builds the standard form; only its window title is changed before it is
            // returned.
            CollectionForm form = base.CreateCollectionForm();
            form.Text = "DirectUI控件集合编辑器";
            return form;
        }

        #region static

        private static Type[] dropDownTypes;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static DuiControlCollectionEditor()
        {
            // Lists 27 types, in the order they are offered as Add choices.
            dropDownTypes = new Type[]
            {
                typeof(DuiTabControl),
                typeof(DuiLabel),
                typeof(DuiLink),
                typeof(DuiButton),
                typeof(DuiCheckBox),
                typeof(DuiComboBox),
                typeof(DuiRadioBox),
                typeof(DuiImage),
                typeof(DuiPictureBox),
                typeof(DuiProgressBar),
                typeof(DuiCircleProgressBar),
                typeof(DuiTextBox),
                typeof(DuiScrollBar),
                typeof(DuiToggleSwitch),
                typeof(DuiBorderImage),
                typeof(DuiGroupBox),
                typeof(DuiStatePanel),
                typeof(DuiPanel),
                typeof(DuiImageElement),
                typeof(DuiRingElement),
                typeof(DuiCustomControl),
                typeof(DuiImageButton),
                typeof(DuiLinkLabel),
                typeof(DuiNumUpDn),
                typeof(DuiCurveLine),
                typeof(DuiHSlideProcess),
                typeof(DuiColorDialog)
            };
        }
        
        private sealed class TypeFilter
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public TypeFilter()
            {
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal bool Accept(Type type)
            {
                return true;
            }
        }
        #endregion
    }
}
