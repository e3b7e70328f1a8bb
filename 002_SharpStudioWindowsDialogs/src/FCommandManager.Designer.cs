using System;

namespace SharpStudio.Windows.Dialogs
{
    partial class FCommandManager
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.commandContainer = new System.Windows.Forms.SplitContainer();
            this.lblResource = new System.Windows.Forms.Label();
            this.lblAssemblyName = new System.Windows.Forms.Label();
            this.lvResources = new System.Windows.Forms.ListView();
            this.lvAssemblies = new System.Windows.Forms.ListView();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDelBarOrMenu = new System.Windows.Forms.Button();
            this.btnAddBarOrMenu = new System.Windows.Forms.Button();
            this.lvBarOrMenuItems = new System.Windows.Forms.ListView();
            this.lvBarsOrMenus = new System.Windows.Forms.ListView();
            this.lblTool = new System.Windows.Forms.Label();
            this.lblToolBar = new System.Windows.Forms.Label();
            this.commandContainer.Panel1.SuspendLayout();
            this.commandContainer.Panel2.SuspendLayout();
            this.commandContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // commandContainer
            // 
            this.commandContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.commandContainer.Location = new System.Drawing.Point(0, 0);
            this.commandContainer.Name = "commandContainer";
            // 
            // commandContainer.Panel1
            // 
            this.commandContainer.Panel1.Controls.Add(this.lblResource);
            this.commandContainer.Panel1.Controls.Add(this.lblAssemblyName);
            this.commandContainer.Panel1.Controls.Add(this.lvResources);
            this.commandContainer.Panel1.Controls.Add(this.lvAssemblies);
            // 
            // commandContainer.Panel2
            // 
            this.commandContainer.Panel2.Controls.Add(this.btnClose);
            this.commandContainer.Panel2.Controls.Add(this.btnApply);
            this.commandContainer.Panel2.Controls.Add(this.label1);
            this.commandContainer.Panel2.Controls.Add(this.btnDelBarOrMenu);
            this.commandContainer.Panel2.Controls.Add(this.btnAddBarOrMenu);
            this.commandContainer.Panel2.Controls.Add(this.lvBarOrMenuItems);
            this.commandContainer.Panel2.Controls.Add(this.lvBarsOrMenus);
            this.commandContainer.Panel2.Controls.Add(this.lblTool);
            this.commandContainer.Panel2.Controls.Add(this.lblToolBar);
            this.commandContainer.Size = new System.Drawing.Size(766, 369);
            this.commandContainer.SplitterDistance = 399;
            this.commandContainer.TabIndex = 0;
            // 
            // lblResource
            // 
            this.lblResource.AutoSize = true;
            this.lblResource.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblResource.Location = new System.Drawing.Point(196, 9);
            this.lblResource.Name = "lblResource";
            this.lblResource.Size = new System.Drawing.Size(35, 14);
            this.lblResource.TabIndex = 3;
            this.lblResource.Text = "资源";
            // 
            // lblAssemblyName
            // 
            this.lblAssemblyName.AutoSize = true;
            this.lblAssemblyName.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAssemblyName.Location = new System.Drawing.Point(12, 9);
            this.lblAssemblyName.Name = "lblAssemblyName";
            this.lblAssemblyName.Size = new System.Drawing.Size(49, 14);
            this.lblAssemblyName.TabIndex = 2;
            this.lblAssemblyName.Text = "工具集";
            // 
            // lvResources
            // 
            this.lvResources.Location = new System.Drawing.Point(198, 28);
            this.lvResources.Name = "lvResources";
            this.lvResources.Size = new System.Drawing.Size(181, 333);
            this.lvResources.TabIndex = 1;
            this.lvResources.UseCompatibleStateImageBehavior = false;
            // 
            // lvAssemblies
            // 
            this.lvAssemblies.Location = new System.Drawing.Point(7, 28);
            this.lvAssemblies.Name = "lvAssemblies";
            this.lvAssemblies.Size = new System.Drawing.Size(185, 333);
            this.lvAssemblies.TabIndex = 0;
            this.lvAssemblies.UseCompatibleStateImageBehavior = false;
            this.lvAssemblies.SelectedIndexChanged += new System.EventHandler(this.lvAssemblies_SelectedIndexChanged);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(283, 334);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(187, 334);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 7;
            this.btnApply.Text = "应用";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(192, 306);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(143, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "DEL键可以删除按钮菜单项";
            // 
            // btnDelBarOrMenu
            // 
            this.btnDelBarOrMenu.Location = new System.Drawing.Point(95, 334);
            this.btnDelBarOrMenu.Name = "btnDelBarOrMenu";
            this.btnDelBarOrMenu.Size = new System.Drawing.Size(75, 23);
            this.btnDelBarOrMenu.TabIndex = 5;
            this.btnDelBarOrMenu.Text = "删除";
            this.btnDelBarOrMenu.UseVisualStyleBackColor = true;
            this.btnDelBarOrMenu.Click += new System.EventHandler(this.btnDelBarOrMenu_Click);
            // 
            // btnAddBarOrMenu
            // 
            this.btnAddBarOrMenu.Location = new System.Drawing.Point(4, 334);
            this.btnAddBarOrMenu.Name = "btnAddBarOrMenu";
            this.btnAddBarOrMenu.Size = new System.Drawing.Size(74, 23);
            this.btnAddBarOrMenu.TabIndex = 4;
            this.btnAddBarOrMenu.Text = "新建";
            this.btnAddBarOrMenu.UseVisualStyleBackColor = true;
            this.btnAddBarOrMenu.Click += new System.EventHandler(this.btnAddBarOrMenu_Click);
            // 
            // lvBarOrMenuItems
            // 
            this.lvBarOrMenuItems.Location = new System.Drawing.Point(176, 28);
            this.lvBarOrMenuItems.Name = "lvBarOrMenuItems";
            this.lvBarOrMenuItems.Size = new System.Drawing.Size(182, 275);
            this.lvBarOrMenuItems.TabIndex = 3;
            this.lvBarOrMenuItems.UseCompatibleStateImageBehavior = false;
            this.lvBarOrMenuItems.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvBarOrMenuItems_KeyDown);
            // 
            // lvBarsOrMenus
            // 
            this.lvBarsOrMenus.Location = new System.Drawing.Point(3, 28);
            this.lvBarsOrMenus.Name = "lvBarsOrMenus";
            this.lvBarsOrMenus.Size = new System.Drawing.Size(167, 275);
            this.lvBarsOrMenus.TabIndex = 2;
            this.lvBarsOrMenus.UseCompatibleStateImageBehavior = false;
            this.lvBarsOrMenus.SelectedIndexChanged += new System.EventHandler(this.lvBarsOrMenus_SelectedIndexChanged);
            // 
            // lblTool
            // 
            this.lblTool.AutoSize = true;
            this.lblTool.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTool.Location = new System.Drawing.Point(184, 9);
            this.lblTool.Name = "lblTool";
            this.lblTool.Size = new System.Drawing.Size(84, 14);
            this.lblTool.TabIndex = 1;
            this.lblTool.Text = "按钮/菜单项";
            // 
            // lblToolBar
            // 
            this.lblToolBar.AutoSize = true;
            this.lblToolBar.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblToolBar.Location = new System.Drawing.Point(12, 9);
            this.lblToolBar.Name = "lblToolBar";
            this.lblToolBar.Size = new System.Drawing.Size(84, 14);
            this.lblToolBar.TabIndex = 0;
            this.lblToolBar.Text = "工具条/菜单";
            // 
            // FCommandManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(766, 369);
            this.Controls.Add(this.commandContainer);
            this.DockAreas = ((WeifenLuo.WinFormsUI.Docking.DockAreas)(((((WeifenLuo.WinFormsUI.Docking.DockAreas.Float | WeifenLuo.WinFormsUI.Docking.DockAreas.DockLeft) 
            | WeifenLuo.WinFormsUI.Docking.DockAreas.DockRight) 
            | WeifenLuo.WinFormsUI.Docking.DockAreas.DockTop) 
            | WeifenLuo.WinFormsUI.Docking.DockAreas.DockBottom)));
            this.HideOnClose = true;
            this.Name = "FCommandManager";
            this.ShowHint = WeifenLuo.WinFormsUI.Docking.DockState.DockTopAutoHide;
            this.TabText = "菜单/工具条配置窗口";
            this.Text = "菜单/工具条配置窗口";
            this.Load += new System.EventHandler(this.FCommandManager_Load);
            this.commandContainer.Panel1.ResumeLayout(false);
            this.commandContainer.Panel1.PerformLayout();
            this.commandContainer.Panel2.ResumeLayout(false);
            this.commandContainer.Panel2.PerformLayout();
            this.commandContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer commandContainer;
        private System.Windows.Forms.Label lblResource;
        private System.Windows.Forms.Label lblAssemblyName;
        private System.Windows.Forms.ListView lvResources;
        private System.Windows.Forms.ListView lvAssemblies;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnDelBarOrMenu;
        private System.Windows.Forms.Button btnAddBarOrMenu;
        private System.Windows.Forms.ListView lvBarOrMenuItems;
        private System.Windows.Forms.ListView lvBarsOrMenus;
        private System.Windows.Forms.Label lblTool;
        private System.Windows.Forms.Label lblToolBar;
    }
}
