// 停靠库的替身（stand-in）：只含本项目用到的成员。
using System;

namespace SharpStudio.WinFormsUI
{
    /// <summary>
    /// 可停靠区域
    /// </summary>
    [Flags]
    public enum DockAreas
    {
        Float = 1,
        DockLeft = 2,
        DockRight = 4,
        DockTop = 8,
        DockBottom = 16
    }
}
