/*
 * Event arguments carrying one SortType value for a sort request.
 */
using System;

namespace WinFormsControlLib.models
{
    /// <summary>
    /// 点击排序图标时的排序方向
    /// </summary>
    public class SortEventArgs : EventArgs
    {
        public SortType SortType { get; set; }
    }
}
