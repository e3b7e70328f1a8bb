/*
 * Dockable pad that sets one fixed title as both its window caption and its tab caption, and adds
 * no controls or behaviour of its own.
 */
using WeifenLuo.WinFormsUI.Docking;

namespace SharpStudio.Windows.Dialogs
{
    /// <summary>
    /// 类管理窗口
    /// </summary>
    public class FClassManager : DockContent
    {
        /// <summary>
        /// 从停靠面板关闭时只隐藏，可再次显示
        /// </summary>
        public FClassManager()
        {
            this.Text = "类管理窗口";
            this.TabText = "类管理窗口";
            this.HideOnClose = true;
        }
    }
}
