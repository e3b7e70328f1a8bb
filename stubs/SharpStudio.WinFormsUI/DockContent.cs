// 停靠库的替身（stand-in）：只含本项目用到的成员，窗口以普通 Form 显示，不停靠。
using System;
using System.Windows.Forms;

namespace SharpStudio.WinFormsUI
{
    /// <summary>
    /// 可停靠窗口
    /// </summary>
    public class DockContent : Form
    {
        /// <summary>
        /// 可停靠区域
        /// </summary>
        public DockAreas DockableAreas { get; set; }

        /// <summary>
        /// 用户关闭时是否只隐藏窗口
        /// </summary>
        public Boolean HideOnClose { get; set; }

        /// <summary>
        /// 首次显示时的停靠状态
        /// </summary>
        public DockState ShowHint { get; set; }

        /// <summary>
        /// 标签页文字
        /// </summary>
        public string TabText { get; set; }

        /// <summary>
        /// 用户关闭时，若 HideOnClose 为 true，则隐藏而不释放窗口
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (HideOnClose && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }
    }
}
