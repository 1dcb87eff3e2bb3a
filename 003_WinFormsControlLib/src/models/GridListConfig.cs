/*
 * Holds two flags for a grid's columns, both on by default, so a new config shows both extra
 * columns.
 */
namespace WinFormsControlLib.models
{
    /// <summary>
    /// 表格的列设置：是否有复选框列和序号列
    /// </summary>
    public class GridListConfig
    {
        public bool IsShowCheckBox { get; set; } = true;
        public bool IsShowRowNumber { get; set; } = true;
    }
}
