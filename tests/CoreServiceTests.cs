/*
 * xUnit tests for the file service and the layout service. Each test runs in a new, randomly named
 * temporary directory that is made current, so configuration files are read and written there. The
 * constructor creates and enters that directory, and Dispose leaves it and deletes it with its
 * contents.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SharpStudio.CoreService;
using SharpStudio.Windows.Dialogs;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SharpStudio.Tests
{
    /// <summary>
    /// 文件服务与布局服务，各在一个临时工作目录中运行
    /// </summary>
    public class CoreServiceTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the directory that
        /// was current before the test changed it.
        /// </summary>
        private readonly string oldDirectory = Environment.CurrentDirectory;
        /// <summary>
        /// GetRandomFileName only produces a name; the directory itself is created in the
        /// constructor.
        /// </summary>
        private readonly string directory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public CoreServiceTests()
        {
            Directory.CreateDirectory(directory);
            Environment.CurrentDirectory = directory;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = oldDirectory;
            // The previous directory is restored before deleting, since Windows refuses to remove
            // a directory that is a process's current directory.
            Directory.Delete(directory, true);
        }

        [Fact]
        public void GetPadListReturnsSixNewPadsInOrder()
        {
            // Expects six pads of fixed types in a fixed order, each with matching window and tab
            // text.
            List<DockContent> pads = new CLayoutService().GetPadList();
            Assert.Equal(new[] { typeof(FClassManager), typeof(FCommandManager), typeof(FErrorManager), typeof(FProjectManager), typeof(FPropertyManager), typeof(FOutputManager) },
                pads.Select(pad => pad.GetType()));
            Assert.Equal(new[] { "类管理窗口", "菜单/工具条配置窗口", "错误管理窗口", "项目管理窗口", "属性管理窗口", "输出管理窗口" }, pads.Select(pad => pad.Text));
            Assert.Equal(pads.Select(pad => pad.Text), pads.Select(pad => pad.TabText));
            // Expects no pad to be visible until it is shown.
            Assert.All(pads, pad => Assert.False(pad.Visible));
            // DockContent uses reference equality here, so an empty intersection means a second
            // service returns new pad instances rather than shared ones.
            Assert.Empty(pads.Intersect(new CLayoutService().GetPadList()));
        }

        [Fact]
        public void CreatedFilesAreReadAndWrittenBack()
        {
            // A pre-existing system file with a marker attribute; the later read expects the
            // marker, so CreateFile must leave an existing file as it is.
            File.WriteAllText("SysConfig.xml", "<SysConfig Kept=\"1\" />");
            CFileService fileService = new CFileService();
            Assert.True(fileService.CreateFile());
            Assert.True(fileService.ReadSysConfigInfo());
            Assert.Equal("1", fileService.SysConfigInfo.DocumentElement.GetAttribute("Kept"));
            Assert.True(fileService.ReadLayoutConfigInfo());
            // The extra element lets the reread file be told apart from a freshly created, empty
            // one.
            fileService.LayoutConfigInfo.DocumentElement.AppendChild(fileService.LayoutConfigInfo.CreateElement("MenuStrip"));
            Assert.True(fileService.WriteLayoutConfigInfo());
            Assert.True(fileService.WriteSysConfigInfo());

            CFileService reader = new CFileService();
            Assert.True(reader.ReadLayoutConfigInfo());
            // The expected XML shows that the created layout root started with no children and
            // that the write kept the appended element.
            Assert.Equal("<LayoutConfig><MenuStrip /></LayoutConfig>", reader.LayoutConfigInfo.DocumentElement.OuterXml);
        }

        [Fact]
        public void MissingOrMalformedFilesAreNotRead()
        {
            CFileService fileService = new CFileService();
            // Nothing exists in the new directory, so the read fails, and both writes are expected
            // to fail because no document has been loaded.
            Assert.False(fileService.ReadSysConfigInfo());
            Assert.False(fileService.WriteSysConfigInfo());
            Assert.False(fileService.WriteLayoutConfigInfo());
            // The root element is never closed, so this file is malformed XML.
            File.WriteAllText("LayoutConfig.xml", "<LayoutConfig>");
            Assert.False(fileService.ReadLayoutConfigInfo());
            Assert.False(fileService.WriteLayoutConfigInfo());
            // The failed write must leave the malformed file on disk unchanged.
            Assert.Equal("<LayoutConfig>", File.ReadAllText("LayoutConfig.xml"));
        }

        [Fact]
        public void ListsAreBuiltFromTheLayout()
        {
            // Nested Item elements under a menu item become its drop-down items, tool strip items
            // become buttons, status items become labels, an empty ToolStrip gives an empty strip,
            // and each BenchWindow Text becomes its window and tab text.
            File.WriteAllText("LayoutConfig.xml",
                "<LayoutConfig><MenuStrip Name=\"m\"><Item Text=\"文件\"><Item Text=\"新建\" /><Item Text=\"打开\" /></Item><Item Text=\"帮助\" /></MenuStrip>" +
                "<ToolStrip Name=\"t1\"><Item Text=\"新建\" /><Item Text=\"保存\" /></ToolStrip><ToolStrip Name=\"t2\" />" +
                "<StatusStrip Name=\"s\"><Item Text=\"就绪\" /></StatusStrip><BenchWindow Text=\"起始页\" /><BenchWindow Text=\"代码\" /></LayoutConfig>");
            CLayoutService layoutService = new CLayoutService();

            MenuStrip menu = Assert.Single(layoutService.GetMenuList());
            Assert.Equal("m", menu.Name);
            Assert.Equal(new[] { "文件", "帮助" }, Texts(menu.Items));
            ToolStripMenuItem file = Assert.IsType<ToolStripMenuItem>(menu.Items[0]);
            Assert.Equal(new[] { "新建", "打开" }, Texts(file.DropDownItems));
            Assert.Empty(((ToolStripMenuItem)menu.Items[1]).DropDownItems);

            List<ToolStrip> toolBars = layoutService.GetToolBarList();
            Assert.Equal(new[] { "t1", "t2" }, toolBars.Select(toolBar => toolBar.Name));
            Assert.Equal(new[] { "新建", "保存" }, Texts(toolBars[0].Items));
            Assert.All(toolBars[0].Items.Cast<ToolStripItem>(), item => Assert.IsType<ToolStripButton>(item));
            Assert.Empty(toolBars[1].Items);

            StatusStrip status = Assert.Single(layoutService.GetStatusList());
            Assert.Equal("s", status.Name);
            Assert.IsType<ToolStripStatusLabel>(Assert.Single(status.Items.Cast<ToolStripItem>()));
            Assert.Equal(new[] { "就绪" }, Texts(status.Items));

            List<DockContent> windows = layoutService.GetBenchWindowList();
            Assert.Equal(new[] { "起始页", "代码" }, windows.Select(window => window.Text));
            Assert.Equal(new[] { "起始页", "代码" }, windows.Select(window => window.TabText));
        }

        [Fact]
        public void UnreadableLayoutGivesEmptyLists()
        {
            // The document is cut off inside MenuStrip; every list is expected to be empty rather
            // than partly built or throwing.
            File.WriteAllText("LayoutConfig.xml", "<LayoutConfig><MenuStrip Name=\"m\">");
            CLayoutService layoutService = new CLayoutService();
            Assert.Empty(layoutService.GetMenuList());
            Assert.Empty(layoutService.GetToolBarList());
            Assert.Empty(layoutService.GetStatusList());
            Assert.Empty(layoutService.GetBenchWindowList());
        }

        /// <summary>
        /// Projects a strip's items to their texts in display order for sequence comparison.
        /// </summary>
        private static IEnumerable<string> Texts(ToolStripItemCollection items)
        {
            return items.Cast<ToolStripItem>().Select(item => item.Text);
        }
    }
}
