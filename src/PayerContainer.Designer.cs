namespace PriviLor
{
    partial class PayerContainer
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnl_Header = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.lb_Note = new System.Windows.Forms.Label();
            this.bt_Refresh = new System.Windows.Forms.Button();
            this.bt_Del = new System.Windows.Forms.Button();
            this.bt_Export = new System.Windows.Forms.Button();
            this.bt_Edit = new System.Windows.Forms.Button();
            this.bt_Import = new System.Windows.Forms.Button();
            this.bt_Add = new System.Windows.Forms.Button();
            this.tb_Comment = new System.Windows.Forms.TextBox();
            this.tb_Account = new System.Windows.Forms.TextBox();
            this.tb_Name = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lb_Index = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dg_List = new System.Windows.Forms.DataGridView();
            this.col_Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_PayerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_PayerAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.pnl_Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_List)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnl_Header);
            this.panel1.Controls.Add(this.bt_Refresh);
            this.panel1.Controls.Add(this.bt_Del);
            this.panel1.Controls.Add(this.bt_Export);
            this.panel1.Controls.Add(this.bt_Edit);
            this.panel1.Controls.Add(this.bt_Import);
            this.panel1.Controls.Add(this.bt_Add);
            this.panel1.Controls.Add(this.tb_Comment);
            this.panel1.Controls.Add(this.tb_Account);
            this.panel1.Controls.Add(this.tb_Name);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.lb_Index);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(562, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(300, 510);
            this.panel1.TabIndex = 0;
            // 
            // pnl_Header
            // 
            this.pnl_Header.BackColor = System.Drawing.Color.White;
            this.pnl_Header.Controls.Add(this.label4);
            this.pnl_Header.Controls.Add(this.lb_Note);
            this.pnl_Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Header.Location = new System.Drawing.Point(0, 0);
            this.pnl_Header.Name = "pnl_Header";
            this.pnl_Header.Size = new System.Drawing.Size(300, 73);
            this.pnl_Header.TabIndex = 23;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(22, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(264, 34);
            this.label4.TabIndex = 3;
            this.label4.Text = "删除时请双击帐号条目以便相关信息显示在右边面板中，然后，再点击删除按钮进行删除";
            // 
            // lb_Note
            // 
            this.lb_Note.AutoSize = true;
            this.lb_Note.Location = new System.Drawing.Point(22, 12);
            this.lb_Note.Name = "lb_Note";
            this.lb_Note.Size = new System.Drawing.Size(185, 12);
            this.lb_Note.TabIndex = 2;
            this.lb_Note.Text = "请使用刷新功能显示全部帐号列表";
            // 
            // bt_Refresh
            // 
            this.bt_Refresh.Location = new System.Drawing.Point(194, 372);
            this.bt_Refresh.Name = "bt_Refresh";
            this.bt_Refresh.Size = new System.Drawing.Size(75, 21);
            this.bt_Refresh.TabIndex = 22;
            this.bt_Refresh.Text = "刷新(&R)";
            this.bt_Refresh.UseVisualStyleBackColor = true;
            this.bt_Refresh.Click += new System.EventHandler(this.bt_Refresh_Click);
            // 
            // bt_Del
            // 
            this.bt_Del.Location = new System.Drawing.Point(194, 337);
            this.bt_Del.Name = "bt_Del";
            this.bt_Del.Size = new System.Drawing.Size(75, 21);
            this.bt_Del.TabIndex = 22;
            this.bt_Del.Text = "删除(&D)";
            this.bt_Del.UseVisualStyleBackColor = true;
            this.bt_Del.Click += new System.EventHandler(this.bt_Del_Click);
            // 
            // bt_Export
            // 
            this.bt_Export.Location = new System.Drawing.Point(113, 372);
            this.bt_Export.Name = "bt_Export";
            this.bt_Export.Size = new System.Drawing.Size(75, 21);
            this.bt_Export.TabIndex = 22;
            this.bt_Export.Text = "导出(&C)";
            this.bt_Export.UseVisualStyleBackColor = true;
            this.bt_Export.Click += new System.EventHandler(this.bt_Export_Click);
            // 
            // bt_Edit
            // 
            this.bt_Edit.Location = new System.Drawing.Point(113, 337);
            this.bt_Edit.Name = "bt_Edit";
            this.bt_Edit.Size = new System.Drawing.Size(75, 21);
            this.bt_Edit.TabIndex = 22;
            this.bt_Edit.Text = "修改(&E)";
            this.bt_Edit.UseVisualStyleBackColor = true;
            this.bt_Edit.Click += new System.EventHandler(this.bt_Edit_Click);
            // 
            // bt_Import
            // 
            this.bt_Import.Location = new System.Drawing.Point(32, 372);
            this.bt_Import.Name = "bt_Import";
            this.bt_Import.Size = new System.Drawing.Size(75, 21);
            this.bt_Import.TabIndex = 22;
            this.bt_Import.Text = "导入(&S)";
            this.bt_Import.UseVisualStyleBackColor = true;
            this.bt_Import.Click += new System.EventHandler(this.bt_Import_Click);
            // 
            // bt_Add
            // 
            this.bt_Add.Location = new System.Drawing.Point(32, 337);
            this.bt_Add.Name = "bt_Add";
            this.bt_Add.Size = new System.Drawing.Size(75, 21);
            this.bt_Add.TabIndex = 22;
            this.bt_Add.Text = "增加(&A)";
            this.bt_Add.UseVisualStyleBackColor = true;
            this.bt_Add.Click += new System.EventHandler(this.bt_Add_Click);
            // 
            // tb_Comment
            // 
            this.tb_Comment.Location = new System.Drawing.Point(32, 288);
            this.tb_Comment.Name = "tb_Comment";
            this.tb_Comment.Size = new System.Drawing.Size(237, 21);
            this.tb_Comment.TabIndex = 21;
            // 
            // tb_Account
            // 
            this.tb_Account.Location = new System.Drawing.Point(32, 221);
            this.tb_Account.Name = "tb_Account";
            this.tb_Account.Size = new System.Drawing.Size(237, 21);
            this.tb_Account.TabIndex = 21;
            // 
            // tb_Name
            // 
            this.tb_Name.Location = new System.Drawing.Point(32, 153);
            this.tb_Name.Name = "tb_Name";
            this.tb_Name.Size = new System.Drawing.Size(237, 21);
            this.tb_Name.TabIndex = 21;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(32, 258);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 19;
            this.label1.Text = "备注：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(32, 190);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 12);
            this.label5.TabIndex = 19;
            this.label5.Text = "付款人帐号：*";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(32, 123);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 12);
            this.label3.TabIndex = 16;
            this.label3.Text = "付款人名称：*";
            // 
            // lb_Index
            // 
            this.lb_Index.AutoSize = true;
            this.lb_Index.Location = new System.Drawing.Point(102, 92);
            this.lb_Index.Name = "lb_Index";
            this.lb_Index.Size = new System.Drawing.Size(0, 12);
            this.lb_Index.TabIndex = 14;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(32, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 15;
            this.label2.Text = "序号：";
            // 
            // dg_List
            // 
            this.dg_List.AllowUserToAddRows = false;
            this.dg_List.AllowUserToDeleteRows = false;
            this.dg_List.AllowUserToOrderColumns = true;
            this.dg_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_List.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_Index,
            this.col_PayerName,
            this.col_PayerAccount,
            this.col_Comment});
            this.dg_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_List.Location = new System.Drawing.Point(0, 0);
            this.dg_List.MultiSelect = false;
            this.dg_List.Name = "dg_List";
            this.dg_List.ReadOnly = true;
            this.dg_List.RowTemplate.Height = 23;
            this.dg_List.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dg_List.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_List.Size = new System.Drawing.Size(562, 510);
            this.dg_List.TabIndex = 1;
            this.dg_List.SelectionChanged += new System.EventHandler(this.dg_List_SelectionChanged);
            this.dg_List.VisibleChanged += new System.EventHandler(this.dg_List_VisibleChanged);
            // 
            // col_Index
            // 
            this.col_Index.DataPropertyName = "Index";
            this.col_Index.HeaderText = "序号";
            this.col_Index.Name = "col_Index";
            this.col_Index.ReadOnly = true;
            // 
            // col_PayerName
            // 
            this.col_PayerName.DataPropertyName = "Name";
            this.col_PayerName.HeaderText = "付款人名称";
            this.col_PayerName.MinimumWidth = 10;
            this.col_PayerName.Name = "col_PayerName";
            this.col_PayerName.ReadOnly = true;
            this.col_PayerName.Width = 150;
            // 
            // col_PayerAccount
            // 
            this.col_PayerAccount.DataPropertyName = "Account";
            this.col_PayerAccount.HeaderText = "付款人帐号";
            this.col_PayerAccount.MinimumWidth = 100;
            this.col_PayerAccount.Name = "col_PayerAccount";
            this.col_PayerAccount.ReadOnly = true;
            this.col_PayerAccount.Width = 150;
            // 
            // col_Comment
            // 
            this.col_Comment.DataPropertyName = "Comment";
            this.col_Comment.HeaderText = "备注";
            this.col_Comment.MinimumWidth = 20;
            this.col_Comment.Name = "col_Comment";
            this.col_Comment.ReadOnly = true;
            this.col_Comment.Width = 150;
            // 
            // PayerContainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dg_List);
            this.Controls.Add(this.panel1);
            this.Name = "PayerContainer";
            this.Size = new System.Drawing.Size(862, 510);
            this.Load += new System.EventHandler(this.PayerContainer_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnl_Header.ResumeLayout(false);
            this.pnl_Header.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_List)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button bt_Refresh;
        private System.Windows.Forms.Button bt_Del;
        private System.Windows.Forms.Button bt_Export;
        private System.Windows.Forms.Button bt_Edit;
        private System.Windows.Forms.Button bt_Import;
        private System.Windows.Forms.Button bt_Add;
        private System.Windows.Forms.TextBox tb_Comment;
        private System.Windows.Forms.TextBox tb_Account;
        private System.Windows.Forms.TextBox tb_Name;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lb_Index;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnl_Header;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lb_Note;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Index;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_PayerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_PayerAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Comment;
        private System.Windows.Forms.DataGridView dg_List;
    }
}
