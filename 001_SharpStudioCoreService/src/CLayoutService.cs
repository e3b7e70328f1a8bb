/*
 * Builds WinForms menu bars, tool bars, status bars and document windows from elements under the
 * LayoutConfig root of the layout file read through CFileService. It also supplies a fixed set of
 * six docking pads. Each Get method rereads the file through GetLayoutNodes, so an unreadable file
 * simply yields empty lists. GetStripList holds the per-bar logic shared by the three bar kinds
 * and takes a delegate that turns each Item element into a control. Menus use CreateMenuItem,
 * which recurses into nested Item elements.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Xml;

using SharpStudio.Windows.Dialogs;
using WeifenLuo.WinFormsUI.Docking;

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
            // Menu Item elements may nest: an Item "File" holding an Item "Open" becomes a
            // top-level entry with one drop-down entry.
            return GetStripList<MenuStrip>("MenuStrip", CreateMenuItem);
        }

        /// <summary>
        /// 获得工具栏集合
        /// </summary>
        /// <returns>工具栏</returns>
        public List<ToolStrip> GetToolBarList()
        {
            // Tool bar items are flat: nested Item elements below a button are not read.
            return GetStripList<ToolStrip>("ToolStrip", node => new ToolStripButton(node.GetAttribute("Text")));
        }

        /// <summary>
        /// 获得状态栏集合
        /// </summary>
        /// <returns>状态栏</returns>
        public List<StatusStrip> GetStatusList()
        {
            return GetStripList<StatusStrip>("StatusStrip", node => new ToolStripStatusLabel(node.GetAttribute("Text")));
        }

        /// <summary>
        /// 获得工作界面集合
        /// </summary>
        /// <returns>工作界面</returns>
        public List<DockContent> GetBenchWindowList()
        {
            List<DockContent> list = new List<DockContent>();
            foreach (XmlElement node in GetLayoutNodes("BenchWindow"))
            {
                DockContent window = new DockContent();
                window.Text = node.GetAttribute("Text");
                // TabText copies Text so the tab caption matches the window caption.
                window.TabText = window.Text;
                list.Add(window);
            }
            return list;
        }

        /// <summary>
        /// 获得停靠窗口集合
        /// </summary>
        /// <returns>停靠窗口</returns>
        public List<DockContent> GetPadList()
        {
            List<DockContent> list = new List<DockContent>();
            // Pads do not come from the layout file; new instances are created on every call, in
            // this order.
            list.Add(new FClassManager());
            list.Add(new FCommandManager());
            list.Add(new FErrorManager());
            list.Add(new FProjectManager());
            list.Add(new FPropertyManager());
            list.Add(new FOutputManager());
            return list;
        }

        /// <summary>
        /// 按布局配置中名为 name 的元素创建栏，每个 Item 元素由 createItem 创建一项
        /// </summary>
        private List<T> GetStripList<T>(string name, Func<XmlElement, ToolStripItem> createItem) where T : ToolStrip, new()
        {
            List<T> list = new List<T>();
            foreach (XmlElement node in GetLayoutNodes(name))
            {
                // The new() constraint lets one strip of the requested type be created per
                // matching element; a missing Name attribute gives an empty name.
                T strip = new T();
                strip.Name = node.GetAttribute("Name");
                // The relative path "Item" matches only direct child elements named Item, in
                // document order.
                foreach (XmlElement item in node.SelectNodes("Item"))
                {
                    strip.Items.Add(createItem(item));
                }
                list.Add(strip);
            }
            return list;
        }

        /// <summary>
        /// 创建菜单项，其中的 Item 元素成为下拉菜单项
        /// </summary>
        private ToolStripItem CreateMenuItem(XmlElement node)
        {
            ToolStripMenuItem menuItem = new ToolStripMenuItem(node.GetAttribute("Text"));
            foreach (XmlElement item in node.SelectNodes("Item"))
            {
                // Recursion depth follows the nesting of Item elements, and each level's Text
                // attribute becomes that entry's caption.
                menuItem.DropDownItems.Add(CreateMenuItem(item));
            }
            return menuItem;
        }

        /// <summary>
        /// 读取布局配置中根元素下名为 name 的元素，无法读取时为空
        /// </summary>
        private XmlNodeList GetLayoutNodes(string name)
        {
            // A fresh CFileService is created per call, so nothing is cached and the file is read
            // again each time.
            CFileService fileService = new CFileService();
            // When reading fails, an empty XmlDocument stands in, so SelectNodes returns an empty
            // list instead of failing on null.
            XmlDocument layout = fileService.ReadLayoutConfigInfo() ? fileService.LayoutConfigInfo : new XmlDocument();
            // Only direct children of a root named LayoutConfig match; for example, "MenuStrip"
            // selects /LayoutConfig/MenuStrip.
            return layout.SelectNodes("/LayoutConfig/" + name);
        }
    }
}
