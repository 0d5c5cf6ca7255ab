namespace PriviLor
{
    partial class ReceiverContainer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.cb_Provience = new System.Windows.Forms.ComboBox();
            this.tb_Area = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rb_LocalAreaNo = new System.Windows.Forms.RadioButton();
            this.rb_LocalAreaYes = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rb_LocalBankNo = new System.Windows.Forms.RadioButton();
            this.rb_LocalBankYes = new System.Windows.Forms.RadioButton();
            this.pnl_Header = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lb_Note = new System.Windows.Forms.Label();
            this.bt_Refresh = new System.Windows.Forms.Button();
            this.bt_Del = new System.Windows.Forms.Button();
            this.bt_Export = new System.Windows.Forms.Button();
            this.bt_Edit = new System.Windows.Forms.Button();
            this.bt_Import = new System.Windows.Forms.Button();
            this.bt_Add = new System.Windows.Forms.Button();
            this.tb_BankName = new System.Windows.Forms.TextBox();
            this.tb_Account = new System.Windows.Forms.TextBox();
            this.tb_Name = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lb_Index = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dg_List = new System.Windows.Forms.DataGridView();
            this.col_Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Account = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Bank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_IsLocal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Provience = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Area = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnl_Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_List)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cb_Provience);
            this.panel1.Controls.Add(this.tb_Area);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.pnl_Header);
            this.panel1.Controls.Add(this.bt_Refresh);
            this.panel1.Controls.Add(this.bt_Del);
            this.panel1.Controls.Add(this.bt_Export);
            this.panel1.Controls.Add(this.bt_Edit);
            this.panel1.Controls.Add(this.bt_Import);
            this.panel1.Controls.Add(this.bt_Add);
            this.panel1.Controls.Add(this.tb_BankName);
            this.panel1.Controls.Add(this.tb_Account);
            this.panel1.Controls.Add(this.tb_Name);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.lb_Index);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(740, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(300, 601);
            this.panel1.TabIndex = 0;
            // 
            // cb_Provience
            // 
            this.cb_Provience.FormattingEnabled = true;
            this.cb_Provience.Location = new System.Drawing.Point(143, 210);
            this.cb_Provience.Name = "cb_Provience";
            this.cb_Provience.Size = new System.Drawing.Size(121, 20);
            this.cb_Provience.TabIndex = 43;
            // 
            // tb_Area
            // 
            this.tb_Area.Location = new System.Drawing.Point(27, 266);
            this.tb_Area.Name = "tb_Area";
            this.tb_Area.Size = new System.Drawing.Size(237, 21);
            this.tb_Area.TabIndex = 42;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(27, 210);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(95, 12);
            this.label8.TabIndex = 41;
            this.label8.Text = "收款方所在省：*";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(27, 238);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(107, 12);
            this.label7.TabIndex = 41;
            this.label7.Text = "收款方所在市县：*";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rb_LocalAreaNo);
            this.groupBox2.Controls.Add(this.rb_LocalAreaYes);
            this.groupBox2.Location = new System.Drawing.Point(164, 145);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(128, 50);
            this.groupBox2.TabIndex = 40;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "是否是同城地区";
            // 
            // rb_LocalAreaNo
            // 
            this.rb_LocalAreaNo.AutoSize = true;
            this.rb_LocalAreaNo.Location = new System.Drawing.Point(70, 20);
            this.rb_LocalAreaNo.Name = "rb_LocalAreaNo";
            this.rb_LocalAreaNo.Size = new System.Drawing.Size(35, 16);
            this.rb_LocalAreaNo.TabIndex = 41;
            this.rb_LocalAreaNo.Text = "否";
            this.rb_LocalAreaNo.UseVisualStyleBackColor = true;
            // 
            // rb_LocalAreaYes
            // 
            this.rb_LocalAreaYes.AutoSize = true;
            this.rb_LocalAreaYes.Checked = true;
            this.rb_LocalAreaYes.Location = new System.Drawing.Point(15, 19);
            this.rb_LocalAreaYes.Name = "rb_LocalAreaYes";
            this.rb_LocalAreaYes.Size = new System.Drawing.Size(35, 16);
            this.rb_LocalAreaYes.TabIndex = 40;
            this.rb_LocalAreaYes.TabStop = true;
            this.rb_LocalAreaYes.Text = "是";
            this.rb_LocalAreaYes.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rb_LocalBankNo);
            this.groupBox1.Controls.Add(this.rb_LocalBankYes);
            this.groupBox1.Location = new System.Drawing.Point(27, 145);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(128, 50);
            this.groupBox1.TabIndex = 39;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "是否是本行帐号";
            // 
            // rb_LocalBankNo
            // 
            this.rb_LocalBankNo.AutoSize = true;
            this.rb_LocalBankNo.Location = new System.Drawing.Point(70, 20);
            this.rb_LocalBankNo.Name = "rb_LocalBankNo";
            this.rb_LocalBankNo.Size = new System.Drawing.Size(35, 16);
            this.rb_LocalBankNo.TabIndex = 41;
            this.rb_LocalBankNo.Text = "否";
            this.rb_LocalBankNo.UseVisualStyleBackColor = true;
            this.rb_LocalBankNo.CheckedChanged += new System.EventHandler(this.rb_LocalBankNo_CheckedChanged);
            // 
            // rb_LocalBankYes
            // 
            this.rb_LocalBankYes.AutoSize = true;
            this.rb_LocalBankYes.Checked = true;
            this.rb_LocalBankYes.Cursor = System.Windows.Forms.Cursors.Default;
            this.rb_LocalBankYes.Location = new System.Drawing.Point(15, 19);
            this.rb_LocalBankYes.Name = "rb_LocalBankYes";
            this.rb_LocalBankYes.Size = new System.Drawing.Size(35, 16);
            this.rb_LocalBankYes.TabIndex = 40;
            this.rb_LocalBankYes.TabStop = true;
            this.rb_LocalBankYes.Text = "是";
            this.rb_LocalBankYes.UseVisualStyleBackColor = true;
            this.rb_LocalBankYes.CheckedChanged += new System.EventHandler(this.rb_LocalBankYes_CheckedChanged);
            // 
            // pnl_Header
            // 
            this.pnl_Header.BackColor = System.Drawing.Color.White;
            this.pnl_Header.Controls.Add(this.label6);
            this.pnl_Header.Controls.Add(this.label4);
            this.pnl_Header.Controls.Add(this.lb_Note);
            this.pnl_Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Header.Location = new System.Drawing.Point(0, 0);
            this.pnl_Header.Name = "pnl_Header";
            this.pnl_Header.Size = new System.Drawing.Size(300, 101);
            this.pnl_Header.TabIndex = 38;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(22, 56);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(259, 34);
            this.label6.TabIndex = 4;
            this.label6.Text = "删除时请双击帐号条目以便相关信息显示在右边面板中，然后，再点击删除按钮进行删除";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(185, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "请使用刷新功能显示全部帐号列表";
            // 
            // lb_Note
            // 
            this.lb_Note.AutoSize = true;
            this.lb_Note.Location = new System.Drawing.Point(22, 12);
            this.lb_Note.Name = "lb_Note";
            this.lb_Note.Size = new System.Drawing.Size(245, 12);
            this.lb_Note.TabIndex = 2;
            this.lb_Note.Text = "导入功能为导入网上银行下载的帐号列表文件";
            // 
            // bt_Refresh
            // 
            this.bt_Refresh.Location = new System.Drawing.Point(189, 527);
            this.bt_Refresh.Name = "bt_Refresh";
            this.bt_Refresh.Size = new System.Drawing.Size(75, 21);
            this.bt_Refresh.TabIndex = 34;
            this.bt_Refresh.Text = "刷新(&R)";
            this.bt_Refresh.UseVisualStyleBackColor = true;
            this.bt_Refresh.Click += new System.EventHandler(this.bt_Refresh_Click);
            // 
            // bt_Del
            // 
            this.bt_Del.Location = new System.Drawing.Point(189, 493);
            this.bt_Del.Name = "bt_Del";
            this.bt_Del.Size = new System.Drawing.Size(75, 21);
            this.bt_Del.TabIndex = 33;
            this.bt_Del.Text = "删除(&D)";
            this.bt_Del.UseVisualStyleBackColor = true;
            this.bt_Del.Click += new System.EventHandler(this.bt_Del_Click);
            // 
            // bt_Export
            // 
            this.bt_Export.Location = new System.Drawing.Point(108, 527);
            this.bt_Export.Name = "bt_Export";
            this.bt_Export.Size = new System.Drawing.Size(75, 21);
            this.bt_Export.TabIndex = 32;
            this.bt_Export.Text = "导出(&C)";
            this.bt_Export.UseVisualStyleBackColor = true;
            this.bt_Export.Click += new System.EventHandler(this.bt_Export_Click);
            // 
            // bt_Edit
            // 
            this.bt_Edit.Location = new System.Drawing.Point(108, 493);
            this.bt_Edit.Name = "bt_Edit";
            this.bt_Edit.Size = new System.Drawing.Size(75, 21);
            this.bt_Edit.TabIndex = 37;
            this.bt_Edit.Text = "修改(&E)";
            this.bt_Edit.UseVisualStyleBackColor = true;
            this.bt_Edit.Click += new System.EventHandler(this.bt_Edit_Click);
            // 
            // bt_Import
            // 
            this.bt_Import.Location = new System.Drawing.Point(27, 527);
            this.bt_Import.Name = "bt_Import";
            this.bt_Import.Size = new System.Drawing.Size(75, 21);
            this.bt_Import.TabIndex = 36;
            this.bt_Import.Text = "导入(&S)";
            this.bt_Import.UseVisualStyleBackColor = true;
            this.bt_Import.Click += new System.EventHandler(this.bt_Import_Click);
            // 
            // bt_Add
            // 
            this.bt_Add.Location = new System.Drawing.Point(27, 493);
            this.bt_Add.Name = "bt_Add";
            this.bt_Add.Size = new System.Drawing.Size(75, 21);
            this.bt_Add.TabIndex = 35;
            this.bt_Add.Text = "增加(&A)";
            this.bt_Add.UseVisualStyleBackColor = true;
            this.bt_Add.Click += new System.EventHandler(this.bt_Add_Click);
            // 
            // tb_BankName
            // 
            this.tb_BankName.Location = new System.Drawing.Point(27, 451);
            this.tb_BankName.Name = "tb_BankName";
            this.tb_BankName.Size = new System.Drawing.Size(237, 21);
            this.tb_BankName.TabIndex = 31;
            // 
            // tb_Account
            // 
            this.tb_Account.Location = new System.Drawing.Point(27, 390);
            this.tb_Account.Name = "tb_Account";
            this.tb_Account.Size = new System.Drawing.Size(237, 21);
            this.tb_Account.TabIndex = 29;
            // 
            // tb_Name
            // 
            this.tb_Name.Location = new System.Drawing.Point(27, 328);
            this.tb_Name.Name = "tb_Name";
            this.tb_Name.Size = new System.Drawing.Size(237, 21);
            this.tb_Name.TabIndex = 30;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 424);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 12);
            this.label1.TabIndex = 27;
            this.label1.Text = "收款人开户行名称：*";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(27, 362);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 12);
            this.label5.TabIndex = 28;
            this.label5.Text = "收款人帐号：*";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 300);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 12);
            this.label3.TabIndex = 26;
            this.label3.Text = "收款人名称：*";
            // 
            // lb_Index
            // 
            this.lb_Index.AutoSize = true;
            this.lb_Index.Location = new System.Drawing.Point(97, 117);
            this.lb_Index.Name = "lb_Index";
            this.lb_Index.Size = new System.Drawing.Size(0, 12);
            this.lb_Index.TabIndex = 24;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(27, 117);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 25;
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
            this.col_Name,
            this.col_Account,
            this.col_Bank,
            this.col_IsLocal,
            this.col_Provience,
            this.col_Area});
            this.dg_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_List.Location = new System.Drawing.Point(0, 0);
            this.dg_List.MultiSelect = false;
            this.dg_List.Name = "dg_List";
            this.dg_List.ReadOnly = true;
            this.dg_List.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_List.Size = new System.Drawing.Size(740, 601);
            this.dg_List.TabIndex = 1;
            this.dg_List.SelectionChanged += new System.EventHandler(this.dg_List_SelectionChanged);
            // 
            // col_Index
            // 
            this.col_Index.DataPropertyName = "Index";
            this.col_Index.HeaderText = "序号";
            this.col_Index.Name = "col_Index";
            this.col_Index.ReadOnly = true;
            // 
            // col_Name
            // 
            this.col_Name.DataPropertyName = "Name";
            this.col_Name.HeaderText = "收款人名称";
            this.col_Name.Name = "col_Name";
            this.col_Name.ReadOnly = true;
            this.col_Name.Width = 150;
            // 
            // col_Account
            // 
            this.col_Account.DataPropertyName = "Account";
            this.col_Account.HeaderText = "收款人帐号";
            this.col_Account.Name = "col_Account";
            this.col_Account.ReadOnly = true;
            this.col_Account.Width = 150;
            // 
            // col_Bank
            // 
            this.col_Bank.DataPropertyName = "Bank";
            this.col_Bank.HeaderText = "开户行";
            this.col_Bank.Name = "col_Bank";
            this.col_Bank.ReadOnly = true;
            this.col_Bank.Width = 150;
            // 
            // col_IsLocal
            // 
            this.col_IsLocal.DataPropertyName = "AccountTypeName";
            this.col_IsLocal.HeaderText = "帐户类型";
            this.col_IsLocal.Name = "col_IsLocal";
            this.col_IsLocal.ReadOnly = true;
            // 
            // col_Provience
            // 
            this.col_Provience.DataPropertyName = "ProvinceName";
            this.col_Provience.HeaderText = "省份";
            this.col_Provience.Name = "col_Provience";
            this.col_Provience.ReadOnly = true;
            // 
            // col_Area
            // 
            this.col_Area.DataPropertyName = "City";
            this.col_Area.HeaderText = "市县";
            this.col_Area.Name = "col_Area";
            this.col_Area.ReadOnly = true;
            // 
            // ReceiverContainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dg_List);
            this.Controls.Add(this.panel1);
            this.Name = "ReceiverContainer";
            this.Size = new System.Drawing.Size(1040, 601);
            this.Load += new System.EventHandler(this.ReceiverContainer_Load);
            this.VisibleChanged += new System.EventHandler(this.ReceiverContainer_VisibleChanged);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnl_Header.ResumeLayout(false);
            this.pnl_Header.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_List)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnl_Header;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lb_Note;
        private System.Windows.Forms.Button bt_Refresh;
        private System.Windows.Forms.Button bt_Del;
        private System.Windows.Forms.Button bt_Export;
        private System.Windows.Forms.Button bt_Edit;
        private System.Windows.Forms.Button bt_Import;
        private System.Windows.Forms.Button bt_Add;
        private System.Windows.Forms.TextBox tb_BankName;
        private System.Windows.Forms.TextBox tb_Account;
        private System.Windows.Forms.TextBox tb_Name;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lb_Index;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rb_LocalAreaNo;
        private System.Windows.Forms.RadioButton rb_LocalAreaYes;
        private System.Windows.Forms.RadioButton rb_LocalBankNo;
        private System.Windows.Forms.RadioButton rb_LocalBankYes;
        private System.Windows.Forms.ComboBox cb_Provience;
        private System.Windows.Forms.TextBox tb_Area;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridView dg_List;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Index;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Account;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Bank;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_IsLocal;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Provience;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Area;
    }
}
