/*
 * Attribute placed on a model property to turn it into a grid column, carrying header text, width,
 * a sort flag, a predefined cell control type and an optional cell template type. GridListHelper
 * reads it through reflection when it builds DSkinGridList columns. Its values are fixed at
 * construction, because every property is get-only.
 */
using DSkin.Controls;
using System;
using WinFormsControlLib.controls.templete;

namespace WinFormsControlLib.attribute
{
    /// <summary>
    /// 列表列定义
    /// </summary>
    public class GridListColumnAttribute : Attribute
    {
        /// <summary>
        /// The defaults give an unsorted 80-pixel text-box column with no template, and name is
        /// stored exactly as given.
        /// </summary>
        public GridListColumnAttribute(string name,bool isSort=false, int width = 80, ControlType controlType = ControlType.TextBoxControl, Type templateType = null)
        { 
            Name = name;
            Width = width;
            CellTemplate =templateType;
            ItemType = controlType;
            IsSort = isSort;
        }
        /// <summary>
        /// 列宽
        /// </summary>
        public int Width { get;  }
        /// <summary>
        /// 列名称
        /// </summary>
        public string Name { get;  }
        /// <summary>
        /// 数据绑定类；数据绑定类和ItemType1选1
        /// </summary>
        public Type CellTemplate { get; }
        /// <summary>
        /// 预定义模板，数据绑定类和ItemType1选1
        /// </summary>
        public ControlType ItemType { get; }
        /// <summary>
        /// 是否排序
        /// </summary>
        public bool IsSort { get; }


    }
}
