namespace PriviLor
{
    partial class MaintainContainer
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaintainContainer));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsb_Payer = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_Receiver = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.pl_Container = new System.Windows.Forms.Panel();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_Payer,
            this.toolStripSeparator1,
            this.tsb_Receiver,
            this.toolStripSeparator2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(839, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsb_Payer
            // 
            this.tsb_Payer.BackColor = System.Drawing.SystemColors.Control;
            this.tsb_Payer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_Payer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsb_Payer.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Payer.Image")));
            this.tsb_Payer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Payer.Name = "tsb_Payer";
            this.tsb_Payer.Size = new System.Drawing.Size(138, 22);
            this.tsb_Payer.Text = "批量转帐付款人名册(&Q)";
            this.tsb_Payer.Click += new System.EventHandler(this.tsb_Payer_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsb_Receiver
            // 
            this.tsb_Receiver.BackColor = System.Drawing.SystemColors.Control;
            this.tsb_Receiver.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_Receiver.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Receiver.Image")));
            this.tsb_Receiver.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Receiver.Name = "tsb_Receiver";
            this.tsb_Receiver.Size = new System.Drawing.Size(140, 22);
            this.tsb_Receiver.Text = "批量转帐收款人名册(&W)";
            this.tsb_Receiver.Click += new System.EventHandler(this.tsb_Receiver_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // pl_Container
            // 
            this.pl_Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl_Container.Location = new System.Drawing.Point(0, 25);
            this.pl_Container.Name = "pl_Container";
            this.pl_Container.Size = new System.Drawing.Size(839, 382);
            this.pl_Container.TabIndex = 1;
            // 
            // MaintainContainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pl_Container);
            this.Controls.Add(this.toolStrip1);
            this.Name = "MaintainContainer";
            this.Size = new System.Drawing.Size(839, 407);
            this.Load += new System.EventHandler(this.MaintainContainer_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsb_Payer;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsb_Receiver;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Panel pl_Container;
    }
}
