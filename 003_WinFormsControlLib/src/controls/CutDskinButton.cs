using DSkin.Controls;

namespace WinFormsControlLib.controls
{
    /// <summary>
    /// 表格工具栏上的按钮
    /// </summary>
    public class CutDskinButton : DSkinButton
    {
    }
}
