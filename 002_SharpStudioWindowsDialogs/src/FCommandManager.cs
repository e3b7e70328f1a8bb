/*
 * Lets the user stage changes to the tool strips of the form that owns this window, and browse the
 * manifest resource names of loaded assemblies. New bars, deleted bars and deleted items are only
 * recorded in the three pending lists and shown in the list views. Nothing on the owner changes
 * until Apply, which adds the new bars to the owner, detaches the deleted bars and items, then
 * empties the lists. When a bar is selected, its item list leaves out items already staged for
 * deletion, even after the bar is selected again.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace SharpStudio.Windows.Dialogs
{
    /// <summary>
    /// 命令编辑窗口
    /// </summary>
    public partial class FCommandManager :DockContent
    {
        /// <summary>
        /// 待应用的新建工具条
        /// </summary>
        private readonly List<ToolStrip> addedBars = new List<ToolStrip>();
        /// <summary>
        /// 待应用的删除工具条/菜单
        /// </summary>
        private readonly List<ToolStrip> deletedBars = new List<ToolStrip>();
        /// <summary>
        /// 待应用的删除按钮/菜单项
        /// </summary>
        private readonly List<ToolStripItem> deletedItems = new List<ToolStripItem>();

        public FCommandManager()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 列出已加载的程序集和所属窗口上的工具条/菜单
        /// </summary>
        private void FCommandManager_Load(object sender, EventArgs e)
        {
            // Each assembly's Tag holds the Assembly itself, which the selection handler reads
            // back to list its resources.
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                lvAssemblies.Items.Add(assembly.GetName().Name).Tag = assembly;
            }
            if (Owner == null)
            {
                return;
            }
            // Only direct children of the owner are checked, so strips nested inside panels are
            // not listed. A MenuStrip is a ToolStrip, so menus pass this test too.
            foreach (Control control in Owner.Controls)
            {
                if (control is ToolStrip)
                {
                    lvBarsOrMenus.Items.Add(control.Name).Tag = control;
                }
            }
        }

        /// <summary>
        /// 列出所选程序集的资源
        /// </summary>
        private void lvAssemblies_SelectedIndexChanged(object sender, EventArgs e)
        {
            lvResources.Items.Clear();
            if (lvAssemblies.SelectedItems.Count == 0)
            {
                return;
            }
            foreach (string name in ((Assembly)lvAssemblies.SelectedItems[0].Tag).GetManifestResourceNames())
            {
                lvResources.Items.Add(name);
            }
        }

        /// <summary>
        /// 列出所选工具条/菜单中未删除的项
        /// </summary>
        private void lvBarsOrMenus_SelectedIndexChanged(object sender, EventArgs e)
        {
            lvBarOrMenuItems.Items.Clear();
            if (lvBarsOrMenus.SelectedItems.Count == 0)
            {
                return;
            }
            foreach (ToolStripItem item in ((ToolStrip)lvBarsOrMenus.SelectedItems[0].Tag).Items)
            {
                if (!deletedItems.Contains(item))
                {
                    lvBarOrMenuItems.Items.Add(item.Text).Tag = item;
                }
            }
        }

        /// <summary>
        /// 新建一个空工具条
        /// </summary>
        private void btnAddBarOrMenu_Click(object sender, EventArgs e)
        {
            ToolStrip bar = new ToolStrip();
            // The name comes from the current row count. For example, with two bars listed the new
            // bar is named toolStrip3.
            bar.Name = "toolStrip" + (lvBarsOrMenus.Items.Count + 1);
            addedBars.Add(bar);
            lvBarsOrMenus.Items.Add(bar.Name).Tag = bar;
        }

        /// <summary>
        /// 删除所选工具条/菜单
        /// </summary>
        private void btnDelBarOrMenu_Click(object sender, EventArgs e)
        {
            // Each pass takes SelectedItems[0], because entry.Remove shrinks the selection; a
            // foreach over it would change the collection while it is being enumerated.
            while (lvBarsOrMenus.SelectedItems.Count > 0)
            {
                ListViewItem entry = lvBarsOrMenus.SelectedItems[0];
                // Remove succeeds only for a bar created in this session and not yet applied, so
                // that bar is simply dropped. Any other bar is on the owner and is staged for
                // detaching.
                if (!addedBars.Remove((ToolStrip)entry.Tag))
                {
                    deletedBars.Add((ToolStrip)entry.Tag);
                }
                entry.Remove();
            }
        }

        /// <summary>
        /// DEL键删除所选按钮/菜单项
        /// </summary>
        private void lvBarOrMenuItems_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete)
            {
                return;
            }
            while (lvBarOrMenuItems.SelectedItems.Count > 0)
            {
                ListViewItem entry = lvBarOrMenuItems.SelectedItems[0];
                // The item stays on its strip until Apply.
                deletedItems.Add((ToolStripItem)entry.Tag);
                entry.Remove();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }        

        /// <summary>
        /// 把新建、删除应用到所属窗口
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            foreach (ToolStrip bar in addedBars)
            {
                // Setting Parent adds the bar to the owner's controls.
                bar.Parent = Owner;
            }
            foreach (ToolStrip bar in deletedBars)
            {
                bar.Parent = null;
            }
            foreach (ToolStripItem item in deletedItems)
            {
                item.Owner = null;
            }
            // The lists are emptied so that a second Apply does not repeat these changes.
            addedBars.Clear();
            deletedBars.Clear();
            deletedItems.Clear();
        }
    }
}
