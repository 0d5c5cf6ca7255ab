using PriviLor.Containers;

namespace PriviLor
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsm_File = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_New = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_OrderHandler = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_AddOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_EditOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_DeleteOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_Document = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_About = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsb_DeleteForBrowse = new System.Windows.Forms.ToolStripButton();
            this.tsb_New = new System.Windows.Forms.ToolStripButton();
            this.tsb_Open = new System.Windows.Forms.ToolStripButton();
            this.tsb_Save = new System.Windows.Forms.ToolStripSplitButton();
            this.tsb_SaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.tsb_Import = new System.Windows.Forms.ToolStripButton();
            this.tsb_Export = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_Option = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_Add = new System.Windows.Forms.ToolStripButton();
            this.tsb_Edit = new System.Windows.Forms.ToolStripButton();
            this.tsb_Delete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_About = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.bl_Status = new System.Windows.Forms.ToolStripStatusLabel();
            this.sl_Status = new System.Windows.Forms.ToolStripStatusLabel();
            this.tc_Main = new System.Windows.Forms.TabControl();
            this.tp_Transfer = new System.Windows.Forms.TabPage();
            this.tp_Maintain = new System.Windows.Forms.TabPage();
            this.mc_Container = new MaintainContainer();
            this.tp_Browser = new System.Windows.Forms.TabPage();
            this.bc_Container = new PriviLor.Containers.BrowseContainer();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lb_reading = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tc_Main.SuspendLayout();
            this.tp_Maintain.SuspendLayout();
            this.tp_Browser.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_File,
            this.tsm_OrderHandler,
            this.tsm_Help});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1153, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tsm_File
            // 
            this.tsm_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_New,
            this.tsm_Open,
            this.tsm_Close});
            this.tsm_File.Name = "tsm_File";
            this.tsm_File.ShortcutKeyDisplayString = "";
            this.tsm_File.Size = new System.Drawing.Size(58, 21);
            this.tsm_File.Text = "文件(&F)";
            // 
            // tsm_New
            // 
            this.tsm_New.Name = "tsm_New";
            this.tsm_New.Size = new System.Drawing.Size(118, 22);
            this.tsm_New.Text = "新建(&N)";
            this.tsm_New.Click += new System.EventHandler(this.tsm_New_Click);
            // 
            // tsm_Open
            // 
            this.tsm_Open.Name = "tsm_Open";
            this.tsm_Open.Size = new System.Drawing.Size(118, 22);
            this.tsm_Open.Text = "打开(&O)";
            this.tsm_Open.Click += new System.EventHandler(this.tsm_Open_Click);
            // 
            // tsm_Close
            // 
            this.tsm_Close.Name = "tsm_Close";
            this.tsm_Close.Size = new System.Drawing.Size(118, 22);
            this.tsm_Close.Text = "关闭(&X)";
            this.tsm_Close.Click += new System.EventHandler(this.tsm_Close_Click);
            // 
            // tsm_OrderHandler
            // 
            this.tsm_OrderHandler.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_AddOrder,
            this.tsm_EditOrder,
            this.tsm_DeleteOrder});
            this.tsm_OrderHandler.Name = "tsm_OrderHandler";
            this.tsm_OrderHandler.Size = new System.Drawing.Size(86, 21);
            this.tsm_OrderHandler.Text = "指令处理(&O)";
            // 
            // tsm_AddOrder
            // 
            this.tsm_AddOrder.Name = "tsm_AddOrder";
            this.tsm_AddOrder.Size = new System.Drawing.Size(165, 22);
            this.tsm_AddOrder.Text = "新增指令(&A)";
            this.tsm_AddOrder.Click += new System.EventHandler(this.tsm_AddOrder_Click);
            // 
            // tsm_EditOrder
            // 
            this.tsm_EditOrder.Name = "tsm_EditOrder";
            this.tsm_EditOrder.Size = new System.Drawing.Size(165, 22);
            this.tsm_EditOrder.Text = "修改指令(&E)";
            this.tsm_EditOrder.Click += new System.EventHandler(this.tsm_EditOrder_Click);
            // 
            // tsm_DeleteOrder
            // 
            this.tsm_DeleteOrder.Name = "tsm_DeleteOrder";
            this.tsm_DeleteOrder.Size = new System.Drawing.Size(165, 22);
            this.tsm_DeleteOrder.Text = "删除选定指令(&D)";
            this.tsm_DeleteOrder.Click += new System.EventHandler(this.tsm_DeleteOrder_Click);
            // 
            // tsm_Help
            // 
            this.tsm_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_Document,
            this.tsm_About});
            this.tsm_Help.Name = "tsm_Help";
            this.tsm_Help.Size = new System.Drawing.Size(61, 21);
            this.tsm_Help.Text = "帮助(&H)";
            // 
            // tsm_Document
            // 
            this.tsm_Document.Name = "tsm_Document";
            this.tsm_Document.Size = new System.Drawing.Size(139, 22);
            this.tsm_Document.Text = "帮助文档(&Y)";
            // 
            // tsm_About
            // 
            this.tsm_About.Name = "tsm_About";
            this.tsm_About.Size = new System.Drawing.Size(139, 22);
            this.tsm_About.Text = "关于(&Z)";
            this.tsm_About.Click += new System.EventHandler(this.tsm_About_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_DeleteForBrowse,
            this.tsb_New,
            this.tsb_Open,
            this.tsb_Save,
            this.tsb_Import,
            this.tsb_Export,
            this.toolStripSeparator1,
            this.tsb_Option,
            this.toolStripSeparator2,
            this.tsb_Add,
            this.tsb_Edit,
            this.tsb_Delete,
            this.toolStripSeparator3,
            this.tsb_About});
            this.toolStrip1.Location = new System.Drawing.Point(0, 25);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1153, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsb_DeleteForBrowse
            // 
            this.tsb_DeleteForBrowse.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_DeleteForBrowse.Image = ((System.Drawing.Image)(resources.GetObject("tsb_DeleteForBrowse.Image")));
            this.tsb_DeleteForBrowse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_DeleteForBrowse.Name = "tsb_DeleteForBrowse";
            this.tsb_DeleteForBrowse.Size = new System.Drawing.Size(23, 22);
            this.tsb_DeleteForBrowse.Visible = false;
            // 
            // tsb_New
            // 
            this.tsb_New.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_New.Image = global::PriviLor.Properties.Resources.New;
            this.tsb_New.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_New.Name = "tsb_New";
            this.tsb_New.Size = new System.Drawing.Size(23, 22);
            this.tsb_New.Text = "新建";
            this.tsb_New.Click += new System.EventHandler(this.tsb_New_Click);
            // 
            // tsb_Open
            // 
            this.tsb_Open.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_Open.Image = global::PriviLor.Properties.Resources.btnOpen_Image;
            this.tsb_Open.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Open.Name = "tsb_Open";
            this.tsb_Open.Size = new System.Drawing.Size(23, 22);
            this.tsb_Open.Text = "打开文件";
            this.tsb_Open.Click += new System.EventHandler(this.tsb_Open_Click);
            // 
            // tsb_Save
            // 
            this.tsb_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_Save.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_SaveAs});
            this.tsb_Save.Image = global::PriviLor.Properties.Resources.Save;
            this.tsb_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Save.Name = "tsb_Save";
            this.tsb_Save.Size = new System.Drawing.Size(32, 22);
            this.tsb_Save.Text = "保存文件";
            this.tsb_Save.ButtonClick += new System.EventHandler(this.tsb_Save_ButtonClick);
            // 
            // tsb_SaveAs
            // 
            this.tsb_SaveAs.Name = "tsb_SaveAs";
            this.tsb_SaveAs.Size = new System.Drawing.Size(127, 22);
            this.tsb_SaveAs.Text = "另存为(&Z)";
            this.tsb_SaveAs.Click += new System.EventHandler(this.tsb_SaveAs_Click);
            // 
            // tsb_Import
            // 
            this.tsb_Import.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_Import.Image = global::PriviLor.Properties.Resources.SN;
            this.tsb_Import.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Import.Name = "tsb_Import";
            this.tsb_Import.Size = new System.Drawing.Size(23, 22);
            this.tsb_Import.Text = "导入指令文件";
            this.tsb_Import.Click += new System.EventHandler(this.tsb_Import_Click);
            // 
            // tsb_Export
            // 
            this.tsb_Export.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_Export.Image = global::PriviLor.Properties.Resources.Excel;
            this.tsb_Export.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Export.Name = "tsb_Export";
            this.tsb_Export.Size = new System.Drawing.Size(23, 22);
            this.tsb_Export.Text = "保存为格式化文件以便打印";
            this.tsb_Export.Click += new System.EventHandler(this.tsb_Export_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsb_Option
            // 
            this.tsb_Option.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_Option.Image = global::PriviLor.Properties.Resources.option;
            this.tsb_Option.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Option.Name = "tsb_Option";
            this.tsb_Option.Size = new System.Drawing.Size(23, 22);
            this.tsb_Option.Text = "设置";
            this.tsb_Option.Click += new System.EventHandler(this.tsb_Option_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsb_Add
            // 
            this.tsb_Add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_Add.Image = global::PriviLor.Properties.Resources.Plus;
            this.tsb_Add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Add.Name = "tsb_Add";
            this.tsb_Add.Size = new System.Drawing.Size(23, 22);
            this.tsb_Add.Text = "新增指令";
            this.tsb_Add.Click += new System.EventHandler(this.tsb_Add_Click);
            // 
            // tsb_Edit
            // 
            this.tsb_Edit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_Edit.Image = global::PriviLor.Properties.Resources.Edit;
            this.tsb_Edit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Edit.Name = "tsb_Edit";
            this.tsb_Edit.Size = new System.Drawing.Size(23, 22);
            this.tsb_Edit.Text = "修改指令";
            this.tsb_Edit.Click += new System.EventHandler(this.tsb_Edit_Click);
            // 
            // tsb_Delete
            // 
            this.tsb_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_Delete.Image = global::PriviLor.Properties.Resources.Delete;
            this.tsb_Delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Delete.Name = "tsb_Delete";
            this.tsb_Delete.Size = new System.Drawing.Size(23, 22);
            this.tsb_Delete.Text = "删除选定指令";
            this.tsb_Delete.Click += new System.EventHandler(this.tsb_Delete_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsb_About
            // 
            this.tsb_About.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_About.Image = global::PriviLor.Properties.Resources.Help;
            this.tsb_About.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_About.Name = "tsb_About";
            this.tsb_About.Size = new System.Drawing.Size(23, 22);
            this.tsb_About.Text = "关于";
            this.tsb_About.Click += new System.EventHandler(this.tsb_About_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.bl_Status,
            this.sl_Status});
            this.statusStrip1.Location = new System.Drawing.Point(0, 689);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1153, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1dddddddddddddddddddddddddddddd";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // bl_Status
            // 
            this.bl_Status.Name = "bl_Status";
            this.bl_Status.Size = new System.Drawing.Size(0, 17);
            // 
            // sl_Status
            // 
            this.sl_Status.Name = "sl_Status";
            this.sl_Status.Size = new System.Drawing.Size(0, 17);
            // 
            // tc_Main
            // 
            this.tc_Main.Controls.Add(this.tp_Transfer);
            this.tc_Main.Controls.Add(this.tp_Maintain);
            this.tc_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tc_Main.Location = new System.Drawing.Point(0, 50);
            this.tc_Main.Name = "tc_Main";
            this.tc_Main.SelectedIndex = 0;
            this.tc_Main.Size = new System.Drawing.Size(1153, 639);
            this.tc_Main.TabIndex = 3;
            this.tc_Main.SelectedIndexChanged += new System.EventHandler(this.tc_Main_SelectedIndexChanged);
            // 
            // tp_Transfer
            // 
            this.tp_Transfer.Location = new System.Drawing.Point(4, 22);
            this.tp_Transfer.Name = "tp_Transfer";
            this.tp_Transfer.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Transfer.Size = new System.Drawing.Size(1145, 613);
            this.tp_Transfer.TabIndex = 0;
            this.tp_Transfer.Text = "批量转帐";
            this.tp_Transfer.UseVisualStyleBackColor = true;
            // 
            // tp_Maintain
            // 
            this.tp_Maintain.Controls.Add(this.mc_Container);
            this.tp_Maintain.Location = new System.Drawing.Point(4, 22);
            this.tp_Maintain.Name = "tp_Maintain";
            this.tp_Maintain.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Maintain.Size = new System.Drawing.Size(1145, 613);
            this.tp_Maintain.TabIndex = 2;
            this.tp_Maintain.Text = "名册维护";
            this.tp_Maintain.UseVisualStyleBackColor = true;
            // 
            // mc_Container
            // 
            this.mc_Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mc_Container.Location = new System.Drawing.Point(3, 3);
            this.mc_Container.Name = "mc_Container";
            this.mc_Container.Size = new System.Drawing.Size(1139, 607);
            this.mc_Container.TabIndex = 0;
            // 
            // tp_Browser
            // 
            this.tp_Browser.Controls.Add(this.bc_Container);
            this.tp_Browser.Location = new System.Drawing.Point(4, 22);
            this.tp_Browser.Name = "tp_Browser";
            this.tp_Browser.Size = new System.Drawing.Size(1145, 613);
            this.tp_Browser.TabIndex = 3;
            this.tp_Browser.Text = "浏览下载文件";
            this.tp_Browser.UseVisualStyleBackColor = true;
            // 
            // bc_Container
            // 
            this.bc_Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bc_Container.Location = new System.Drawing.Point(0, 0);
            this.bc_Container.Name = "bc_Container";
            this.bc_Container.Size = new System.Drawing.Size(1145, 613);
            this.bc_Container.TabIndex = 0;
            this.bc_Container.Load += new System.EventHandler(this.bc_Container_Load);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(68, 692);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(205, 16);
            this.progressBar.TabIndex = 4;
            this.progressBar.Visible = false;
            // 
            // lb_reading
            // 
            this.lb_reading.AutoSize = true;
            this.lb_reading.Location = new System.Drawing.Point(7, 694);
            this.lb_reading.Name = "lb_reading";
            this.lb_reading.Size = new System.Drawing.Size(59, 12);
            this.lb_reading.TabIndex = 5;
            this.lb_reading.Text = "读取中...";
            this.lb_reading.Visible = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1153, 711);
            this.Controls.Add(this.lb_reading);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.tc_Main);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "示例银行个人网上银行客户工具软件";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_Closing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tc_Main.ResumeLayout(false);
            this.tp_Maintain.ResumeLayout(false);
            this.tp_Browser.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsm_File;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsm_New;
        private System.Windows.Forms.ToolStripMenuItem tsm_Open;
        private System.Windows.Forms.ToolStripMenuItem tsm_Close;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripMenuItem tsm_OrderHandler;
        private System.Windows.Forms.ToolStripMenuItem tsm_AddOrder;
        private System.Windows.Forms.ToolStripMenuItem tsm_EditOrder;
        private System.Windows.Forms.ToolStripMenuItem tsm_DeleteOrder;
        private System.Windows.Forms.ToolStripMenuItem tsm_Help;
        private System.Windows.Forms.ToolStripMenuItem tsm_Document;
        private System.Windows.Forms.ToolStripMenuItem tsm_About;
        private System.Windows.Forms.ToolStripButton tsb_New;
        private System.Windows.Forms.ToolStripButton tsb_Open;
        private System.Windows.Forms.ToolStripSplitButton tsb_Save;
        private System.Windows.Forms.ToolStripMenuItem tsb_SaveAs;
        private System.Windows.Forms.ToolStripButton tsb_Import;
        private System.Windows.Forms.ToolStripButton tsb_Export;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsb_Option;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsb_Add;
        private System.Windows.Forms.ToolStripButton tsb_Edit;
        private System.Windows.Forms.ToolStripButton tsb_Delete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsb_About;
        private System.Windows.Forms.TabControl tc_Main;
        private System.Windows.Forms.TabPage tp_Transfer;
        private System.Windows.Forms.TabPage tp_Maintain;
        private MaintainContainer mc_Container;
        private System.Windows.Forms.ToolStripStatusLabel bl_Status;
        private System.Windows.Forms.ToolStripStatusLabel sl_Status;
        private System.Windows.Forms.TabPage tp_Browser;
        private PriviLor.Containers.BrowseContainer bc_Container;
        private System.Windows.Forms.ToolStripButton tsb_DeleteForBrowse;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label lb_reading;
    }
}
