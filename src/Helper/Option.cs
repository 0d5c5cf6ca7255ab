/*
 * Settings dialog for the save folder. The constructor loads the stored path through OptionUtils.
 * Browse opens a folder picker at the current text and copies back only an OK choice. OK writes
 * the text back through OptionUtils and closes, while Cancel or Esc closes without writing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PriviLor.Helper
{
    /// <summary>
    /// 设置：指令文件的默认保存路径，保存在 Option.xml 中
    /// </summary>
    public class Option : Form
    {
        private IContainer components = null;
        private Label label1;
        private TextBox tb_Path;
        private Button bt_Browse;
        private Button bt_ok;
        private Button bt_cancel;

        public Option()
        {
            InitializeComponent();
            tb_Path.Text = OptionUtils.ReadSavePath();
        }

        private void bt_Browse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                fbd.SelectedPath = tb_Path.Text;
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    tb_Path.Text = fbd.SelectedPath;
                }
            }
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            // Whatever the box holds is written, whether typed by hand or picked with Browse.
            OptionUtils.WriteSavePath(tb_Path.Text);
            this.Close();
        }

        private void bt_cancel_Click(object sender, EventArgs e)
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
            this.label1 = new Label();
            this.tb_Path = new TextBox();
            this.bt_Browse = new Button();
            this.bt_ok = new Button();
            this.bt_cancel = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 23);
            this.label1.Name = "label1";
            this.label1.Size = new Size(89, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "文件保存路径：";
            // 
            // tb_Path
            // 
            this.tb_Path.Location = new Point(107, 20);
            this.tb_Path.Name = "tb_Path";
            this.tb_Path.Size = new Size(236, 21);
            this.tb_Path.TabIndex = 1;
            // 
            // bt_Browse
            // 
            this.bt_Browse.Location = new Point(349, 18);
            this.bt_Browse.Name = "bt_Browse";
            this.bt_Browse.Size = new Size(58, 23);
            this.bt_Browse.TabIndex = 2;
            this.bt_Browse.Text = "浏览...";
            this.bt_Browse.UseVisualStyleBackColor = true;
            this.bt_Browse.Click += new EventHandler(this.bt_Browse_Click);
            // 
            // bt_ok
            // 
            this.bt_ok.Location = new Point(107, 62);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new Size(75, 23);
            this.bt_ok.TabIndex = 3;
            this.bt_ok.Text = "确定";
            this.bt_ok.UseVisualStyleBackColor = true;
            this.bt_ok.Click += new EventHandler(this.bt_ok_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.Location = new Point(233, 62);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new Size(75, 23);
            this.bt_cancel.TabIndex = 4;
            this.bt_cancel.Text = "取消";
            this.bt_cancel.UseVisualStyleBackColor = true;
            this.bt_cancel.Click += new EventHandler(this.bt_cancel_Click);
            // 
            // Option
            // 
            this.AcceptButton = this.bt_ok;
            this.CancelButton = this.bt_cancel;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(419, 100);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_ok);
            this.Controls.Add(this.bt_Browse);
            this.Controls.Add(this.tb_Path);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Option";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "设置";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
