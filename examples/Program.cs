/*
 * Builds a plain main form from one layout service. Status, tool and menu strips are added to it
 * as controls before it runs. Bench windows and then pads are opened as windows owned by the form
 * only after it first appears.
 */
using System;
using System.Windows.Forms;

using SharpStudio.CoreService;
using WeifenLuo.WinFormsUI.Docking;

namespace SharpStudio.Example
{
    /// <summary>
    /// 示例宿主：主窗口加载布局服务给出的栏、工作界面和停靠窗口
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// 程序入口，配置文件从工作目录读取
        /// </summary>
        [STAThread]
        public static void Main()
        {
            CLayoutService layoutService = new CLayoutService();
            Form mainForm = new Form();
            mainForm.Text = "SharpStudio";
            foreach (StatusStrip status in layoutService.GetStatusList())
            {
                mainForm.Controls.Add(status);
            }
            foreach (ToolStrip toolBar in layoutService.GetToolBarList())
            {
                mainForm.Controls.Add(toolBar);
            }
            foreach (MenuStrip menu in layoutService.GetMenuList())
            {
                mainForm.Controls.Add(menu);
                // Each menu overwrites MainMenuStrip, so if the layout lists several menus, the
                // last one becomes the form's main menu.
                mainForm.MainMenuStrip = menu;
            }
            // Deferring to Shown means the owner is already on screen when its owned windows open;
            // bench windows are opened before pads.
            mainForm.Shown += delegate
            {
                foreach (DockContent window in layoutService.GetBenchWindowList())
                {
                    window.Show(mainForm);
                }
                foreach (DockContent pad in layoutService.GetPadList())
                {
                    pad.Show(mainForm);
                }
            };
            Application.Run(mainForm);
        }
    }
}
