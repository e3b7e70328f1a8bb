using System.Collections.Generic;

using System.Windows.Forms;

using SharpStudio.Windows.Dialogs;
using SharpStudio.WinFormsUI;

namespace SharpStudio.CoreService
{
    /// <summary>
    /// 布局服务
    /// </summary>
    public class CLayoutService
    {
        /// <summary>
        /// 获得菜单集合
        /// </summary>
        /// <returns>菜单栏</returns>
        public List<MenuStrip> GetMenuList()
        {
            // Returns null rather than an empty list, so callers must check for null before
            // iterating.
            return null;
        }

        /// <summary>
        /// 获得工具栏集合
        /// </summary>
        /// <returns>工具栏</returns>
        public List<ToolStrip> GetToolBarList()
        {
            return null;
        }

        /// <summary>
        /// 获得状态栏集合
        /// </summary>
        /// <returns>状态栏</returns>
        public List<StatusStrip> GetStatusList()
        {
            return null;
        }

        /// <summary>
        /// 获得工作界面集合
        /// </summary>
        /// <returns>工作界面</returns>
        public List<DockContent> GetBenchWindowList()
        {
            // Null as well, unlike GetPadList, which always returns a filled list.
            return null;
        }

        /// <summary>
        /// 获得停靠窗口集合
        /// </summary>
        /// <returns>停靠窗口</returns>
        public List<DockContent> GetPadList()
        {
            // Each call builds a new list and six new panel instances, so callers own them;
            // calling twice yields duplicate windows rather than shared ones.
            List<DockContent> list = new List<DockContent>();
            // The order of adding is the order callers receive; any docking code that indexes this
            // list depends on it.
            list.Add(new FClassManager());
            list.Add(new FCommandManager());
            list.Add(new FErrorManager());
            list.Add(new FProjectManager());
            list.Add(new FPropertyManager());
            list.Add(new FOutputManager());
            return list;
        }
    }
}
