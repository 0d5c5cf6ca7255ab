/*
 * About dialog showing a fixed product title and the version of the assembly that contains it; the
 * OK button, which is also the AcceptButton, closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PriviLor.Dialogs
{
    /// <summary>
    /// 关于：程序名称和版本
    /// </summary>
    public class AboutInfo : Form
    {
        private IContainer components = null;
        private Label lb_Name;
        private Label lb_Version;
        private Button bt_ok;

        public AboutInfo()
        {
            InitializeComponent();
            // Set after InitializeComponent, which leaves lb_Version without text; the version is
            // that of the assembly running this code.
            lb_Version.Text = "版本：" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lb_Name = new Label();
            this.lb_Version = new Label();
            this.bt_ok = new Button();
            this.SuspendLayout();
            // 
            // lb_Name
            // 
            this.lb_Name.AutoSize = true;
            this.lb_Name.Location = new Point(24, 24);
            this.lb_Name.Name = "lb_Name";
            this.lb_Name.Size = new Size(197, 12);
            this.lb_Name.TabIndex = 0;
            this.lb_Name.Text = "示例银行个人网上银行客户工具软件";
            // 
            // lb_Version
            // 
            this.lb_Version.AutoSize = true;
            this.lb_Version.Location = new Point(24, 50);
            this.lb_Version.Name = "lb_Version";
            this.lb_Version.Size = new Size(41, 12);
            this.lb_Version.TabIndex = 1;
            // 
            // bt_ok
            // 
            this.bt_ok.Location = new Point(100, 84);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new Size(75, 23);
            this.bt_ok.TabIndex = 2;
            this.bt_ok.Text = "确定";
            this.bt_ok.UseVisualStyleBackColor = true;
            this.bt_ok.Click += new EventHandler(this.bt_ok_Click);
            // 
            // AboutInfo
            // 
            this.AcceptButton = this.bt_ok;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(274, 122);
            this.Controls.Add(this.bt_ok);
            this.Controls.Add(this.lb_Version);
            this.Controls.Add(this.lb_Name);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "关于";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
