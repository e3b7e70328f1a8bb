/*
 * Drives the menu and tool strip configuration window through its private controls, found by
 * reflection. One test hosts it as an owned window of a real form and checks that edits reach the
 * owner's strips only when Apply is pressed. The other test shows it with no owner and checks the
 * resource list for a selected assembly.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SharpStudio.Windows.Dialogs;
using Xunit;

namespace SharpStudio.Tests
{
    /// <summary>
    /// 菜单/工具条配置窗口，由真实窗口拥有并显示
    /// </summary>
    public class FCommandManagerTests
    {
        [Fact]
        public void EditsReachTheOwnerOnApply()
        {
            using (Form owner = new Form())
            {
                ToolStrip toolBar = new ToolStrip();
                toolBar.Name = "toolBar";
                toolBar.Items.Add("新建");
                MenuStrip menu = new MenuStrip();
                menu.Name = "menu";
                menu.Items.Add("文件");
                menu.Items.Add("帮助");
                owner.Controls.Add(toolBar);
                owner.Controls.Add(menu);
                owner.Show();
                FCommandManager window = new FCommandManager();
                window.Show(owner);

                ListView bars = Control<ListView>(window, "lvBarsOrMenus");
                ListView items = Control<ListView>(window, "lvBarOrMenuItems");
                Assert.Equal(new[] { "toolBar", "menu" }, Texts(bars));
                bars.Items[1].Selected = true;
                Assert.Equal(new[] { "文件", "帮助" }, Texts(items));
                items.Items[0].Selected = true;
                // OnKeyDown is protected, so reflection raises a Delete key press on the item list
                // as a user's key press would.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(items, new object[] { new KeyEventArgs(Keys.Delete) });
                Assert.Equal(new[] { "帮助" }, Texts(items));
                // Adds one bar or menu and then deletes the tool strip entry, so the list returns
                // to two entries: the menu and the new one.
                Control<Button>(window, "btnAddBarOrMenu").PerformClick();
                bars.Items[1].Selected = false;
                bars.Items[0].Selected = true;
                Control<Button>(window, "btnDelBarOrMenu").PerformClick();
                Assert.Equal(2, bars.Items.Count);

                // Before Apply, the owner's controls and menu items are still unchanged.
                Assert.Equal(new Control[] { toolBar, menu }, owner.Controls.Cast<Control>());
                Assert.Equal(2, menu.Items.Count);
                Control<Button>(window, "btnApply").PerformClick();
                Assert.Equal(new[] { "帮助" }, menu.Items.Cast<ToolStripItem>().Select(item => item.Text));
                Assert.Null(toolBar.Parent);
                // After Apply, the deleted tool strip is detached and the owner holds the menu
                // followed by the added strip, named as its list entry.
                Assert.Equal(new[] { "menu", bars.Items[1].Text }, owner.Controls.Cast<Control>().Select(control => control.Name));

                Control<Button>(window, "btnClose").PerformClick();
                Assert.False(window.Visible);
            }
        }

        [Fact]
        public void SelectingAnAssemblyListsItsResources()
        {
            using (FCommandManager window = new FCommandManager())
            {
                window.Show();
                ListView assemblies = Control<ListView>(window, "lvAssemblies");
                // With no owner, there are no strips to list.
                Assert.Empty(Control<ListView>(window, "lvBarsOrMenus").Items);
                assemblies.Items.Cast<ListViewItem>().First(entry => entry.Text == "System.Windows.Forms").Selected = true;
                // Expects the same resource names as the assembly reports, in the same order.
                Assert.Equal(typeof(Form).Assembly.GetManifestResourceNames(),
                    Texts(Control<ListView>(window, "lvResources")));
            }
        }

        private static IEnumerable<string> Texts(ListView list)
        {
            return list.Items.Cast<ListViewItem>().Select(entry => entry.Text);
        }

        private static T Control<T>(FCommandManager window, string name)
        {
            // Reads a private instance field by name; a misspelt name yields a null FieldInfo, so
            // GetValue then throws NullReferenceException.
            return (T)typeof(FCommandManager).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
        }
    }
}
