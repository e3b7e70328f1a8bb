// 停靠库的替身（stand-in）：只含本项目用到的值。
namespace SharpStudio.WinFormsUI
{
    /// <summary>
    /// 停靠状态
    /// </summary>
    public enum DockState
    {
        DockTopAutoHide
    }
}
