using System;
using SharpStudio.WinFormsUI;

namespace SharpStudio.Windows.Dialogs
{
    /// <summary>
    /// 命令编辑窗口
    /// </summary>
    public partial class FCommandManager :DockContent
    {
        /// <summary>
        /// Docked auto-hidden at the top by default; HideOnClose keeps this instance alive when
        /// closed, so it can be reshown.
        /// </summary>
        public FCommandManager()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both button handlers are wired in the designer, so renaming or removing them breaks
        /// InitializeComponent.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {

        }        

        private void btnApply_Click(object sender, EventArgs e)
        {

        }
    }
}
