namespace PriviLor.Dialogs
{
	public partial class OrderDetail : global::System.Windows.Forms.Form
	{
		private void InitializeComponent()
		{
			this.pnl_Header = new global::System.Windows.Forms.Panel();
			this.label1 = new global::System.Windows.Forms.Label();
			this.lb_Note = new global::System.Windows.Forms.Label();
			this.label2 = new global::System.Windows.Forms.Label();
			this.label3 = new global::System.Windows.Forms.Label();
			this.cb_PayerName = new global::System.Windows.Forms.ComboBox();
			this.lb_Index = new global::System.Windows.Forms.Label();
			this.cb_PayerAccount = new global::System.Windows.Forms.ComboBox();
			this.label5 = new global::System.Windows.Forms.Label();
			this.label6 = new global::System.Windows.Forms.Label();
			this.cb_ReceiverName = new global::System.Windows.Forms.ComboBox();
			this.label7 = new global::System.Windows.Forms.Label();
			this.label8 = new global::System.Windows.Forms.Label();
			this.label9 = new global::System.Windows.Forms.Label();
			this.rb_LocalAreaNo = new global::System.Windows.Forms.RadioButton();
			this.rb_LocalAreaYes = new global::System.Windows.Forms.RadioButton();
			this.label10 = new global::System.Windows.Forms.Label();
			this.cb_Provience = new global::System.Windows.Forms.ComboBox();
			this.label11 = new global::System.Windows.Forms.Label();
			this.label12 = new global::System.Windows.Forms.Label();
			this.cb_ReceiverAccount = new global::System.Windows.Forms.ComboBox();
			this.tb_Area = new global::System.Windows.Forms.TextBox();
			this.tb_ReceiverBank = new global::System.Windows.Forms.TextBox();
			this.label13 = new global::System.Windows.Forms.Label();
			this.tb_Money = new global::System.Windows.Forms.TextBox();
			this.label14 = new global::System.Windows.Forms.Label();
			this.cb_Currency = new global::System.Windows.Forms.ComboBox();
			this.label15 = new global::System.Windows.Forms.Label();
			this.tb_MoneyUCase = new global::System.Windows.Forms.TextBox();
			this.label16 = new global::System.Windows.Forms.Label();
			this.tb_UsedFor = new global::System.Windows.Forms.TextBox();
			this.label17 = new global::System.Windows.Forms.Label();
			this.bt_Add = new global::System.Windows.Forms.Button();
			this.bt_Edit = new global::System.Windows.Forms.Button();
			this.bt_Del = new global::System.Windows.Forms.Button();
			this.bt_Reset = new global::System.Windows.Forms.Button();
			this.rb_LocalBankYes = new global::System.Windows.Forms.RadioButton();
			this.rb_LocalBankNo = new global::System.Windows.Forms.RadioButton();
			this.panel1 = new global::System.Windows.Forms.Panel();
			this.bt_queryPayer = new global::System.Windows.Forms.Button();
			this.bt_queryReceiver = new global::System.Windows.Forms.Button();
			this.pnl_Header.SuspendLayout();
			this.panel1.SuspendLayout();
			base.SuspendLayout();
			this.pnl_Header.BackColor = global::System.Drawing.Color.White;
			this.pnl_Header.Controls.Add(this.label1);
			this.pnl_Header.Controls.Add(this.lb_Note);
			this.pnl_Header.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.pnl_Header.Location = new global::System.Drawing.Point(0, 0);
			this.pnl_Header.Name = "pnl_Header";
			this.pnl_Header.Size = new global::System.Drawing.Size(483, 58);
			this.pnl_Header.TabIndex = 5;
			this.label1.AutoSize = true;
			this.label1.Location = new global::System.Drawing.Point(22, 35);
			this.label1.Name = "label1";
			this.label1.Size = new global::System.Drawing.Size(0, 12);
			this.label1.TabIndex = 3;
			this.lb_Note.AutoSize = true;
			this.lb_Note.Location = new global::System.Drawing.Point(22, 12);
			this.lb_Note.Name = "lb_Note";
			this.lb_Note.Size = new global::System.Drawing.Size(113, 12);
			this.lb_Note.TabIndex = 2;
			this.lb_Note.Text = "* 号项目为必填项目";
			this.label2.AutoSize = true;
			this.label2.Location = new global::System.Drawing.Point(53, 75);
			this.label2.Name = "label2";
			this.label2.Size = new global::System.Drawing.Size(71, 12);
			this.label2.TabIndex = 7;
			this.label2.Text = "指令序号：*";
			this.label3.AutoSize = true;
			this.label3.Location = new global::System.Drawing.Point(44, 98);
			this.label3.Name = "label3";
			this.label3.Size = new global::System.Drawing.Size(83, 12);
			this.label3.TabIndex = 8;
			this.label3.Text = "付款人名称：*";
			this.cb_PayerName.DisplayMember = "Name";
			this.cb_PayerName.FormattingEnabled = true;
			this.cb_PayerName.Location = new global::System.Drawing.Point(133, 98);
			this.cb_PayerName.Name = "cb_PayerName";
			this.cb_PayerName.Size = new global::System.Drawing.Size(266, 20);
			this.cb_PayerName.TabIndex = 10;
			this.cb_PayerName.TextChanged += new global::System.EventHandler(this.cb_PayerName_TextChanged);
			this.cb_PayerName.SelectedIndexChanged += new global::System.EventHandler(this.cb_PayerName_SelectedIndexChanged);
			this.lb_Index.AutoSize = true;
			this.lb_Index.Location = new global::System.Drawing.Point(130, 75);
			this.lb_Index.Name = "lb_Index";
			this.lb_Index.Size = new global::System.Drawing.Size(11, 12);
			this.lb_Index.TabIndex = 7;
			this.lb_Index.Text = "1";
			this.cb_PayerAccount.DisplayMember = "Account";
			this.cb_PayerAccount.FormattingEnabled = true;
			this.cb_PayerAccount.Location = new global::System.Drawing.Point(133, 128);
			this.cb_PayerAccount.Name = "cb_PayerAccount";
			this.cb_PayerAccount.Size = new global::System.Drawing.Size(266, 20);
			this.cb_PayerAccount.TabIndex = 13;
			this.cb_PayerAccount.SelectedIndexChanged += new global::System.EventHandler(this.cb_PayerAccount_SelectedIndexChanged);
			this.label5.AutoSize = true;
			this.label5.Location = new global::System.Drawing.Point(44, 128);
			this.label5.Name = "label5";
			this.label5.Size = new global::System.Drawing.Size(83, 12);
			this.label5.TabIndex = 12;
			this.label5.Text = "付款人帐号：*";
			this.label6.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			this.label6.Location = new global::System.Drawing.Point(20, 159);
			this.label6.Name = "label6";
			this.label6.Size = new global::System.Drawing.Size(378, 2);
			this.label6.TabIndex = 14;
			this.label6.Text = "label6";
			this.cb_ReceiverName.DisplayMember = "Name";
			this.cb_ReceiverName.FormattingEnabled = true;
			this.cb_ReceiverName.Location = new global::System.Drawing.Point(133, 173);
			this.cb_ReceiverName.Name = "cb_ReceiverName";
			this.cb_ReceiverName.Size = new global::System.Drawing.Size(266, 20);
			this.cb_ReceiverName.TabIndex = 16;
			this.cb_ReceiverName.TextChanged += new global::System.EventHandler(this.cb_ReceiverName_TextChanged);
			this.cb_ReceiverName.SelectedIndexChanged += new global::System.EventHandler(this.cb_ReceiverName_SelectedIndexChanged);
			this.label7.AutoSize = true;
			this.label7.Location = new global::System.Drawing.Point(41, 173);
			this.label7.Name = "label7";
			this.label7.Size = new global::System.Drawing.Size(83, 12);
			this.label7.TabIndex = 15;
			this.label7.Text = "收款人名称：*";
			this.label8.AutoSize = true;
			this.label8.Location = new global::System.Drawing.Point(33, 211);
			this.label8.Name = "label8";
			this.label8.Size = new global::System.Drawing.Size(89, 12);
			this.label8.TabIndex = 15;
			this.label8.Text = "是否本行帐号：";
			this.label9.Location = new global::System.Drawing.Point(248, 212);
			this.label9.Name = "label9";
			this.label9.Size = new global::System.Drawing.Size(79, 28);
			this.label9.TabIndex = 15;
			this.label9.Text = "是否同城：";
			this.rb_LocalAreaNo.AutoSize = true;
			this.rb_LocalAreaNo.Location = new global::System.Drawing.Point(54, 12);
			this.rb_LocalAreaNo.Name = "rb_LocalAreaNo";
			this.rb_LocalAreaNo.Size = new global::System.Drawing.Size(35, 16);
			this.rb_LocalAreaNo.TabIndex = 20;
			this.rb_LocalAreaNo.Text = "否";
			this.rb_LocalAreaNo.UseVisualStyleBackColor = true;
			this.rb_LocalAreaYes.AutoSize = true;
			this.rb_LocalAreaYes.Location = new global::System.Drawing.Point(15, 12);
			this.rb_LocalAreaYes.Name = "rb_LocalAreaYes";
			this.rb_LocalAreaYes.Size = new global::System.Drawing.Size(35, 16);
			this.rb_LocalAreaYes.TabIndex = 19;
			this.rb_LocalAreaYes.Text = "是";
			this.rb_LocalAreaYes.UseVisualStyleBackColor = true;
			this.label10.AutoSize = true;
			this.label10.Location = new global::System.Drawing.Point(29, 248);
			this.label10.Name = "label10";
			this.label10.Size = new global::System.Drawing.Size(95, 12);
			this.label10.TabIndex = 15;
			this.label10.Text = "收款方所在省：*";
			this.cb_Provience.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_Provience.FormattingEnabled = true;
			this.cb_Provience.Location = new global::System.Drawing.Point(133, 248);
			this.cb_Provience.Name = "cb_Provience";
			this.cb_Provience.Size = new global::System.Drawing.Size(266, 20);
			this.cb_Provience.TabIndex = 21;
			this.label11.AutoSize = true;
			this.label11.Location = new global::System.Drawing.Point(17, 281);
			this.label11.Name = "label11";
			this.label11.Size = new global::System.Drawing.Size(107, 12);
			this.label11.TabIndex = 22;
			this.label11.Text = "收款方所在市县：*";
			this.label12.AutoSize = true;
			this.label12.Location = new global::System.Drawing.Point(41, 313);
			this.label12.Name = "label12";
			this.label12.Size = new global::System.Drawing.Size(83, 12);
			this.label12.TabIndex = 22;
			this.label12.Text = "收款人帐号：*";
			this.cb_ReceiverAccount.DisplayMember = "Account";
			this.cb_ReceiverAccount.FormattingEnabled = true;
			this.cb_ReceiverAccount.Location = new global::System.Drawing.Point(133, 312);
			this.cb_ReceiverAccount.Name = "cb_ReceiverAccount";
			this.cb_ReceiverAccount.Size = new global::System.Drawing.Size(266, 20);
			this.cb_ReceiverAccount.TabIndex = 23;
			this.cb_ReceiverAccount.SelectedIndexChanged += new global::System.EventHandler(this.cb_ReceiverAccount_SelectedIndexChanged);
			this.tb_Area.Location = new global::System.Drawing.Point(133, 281);
			this.tb_Area.Name = "tb_Area";
			this.tb_Area.Size = new global::System.Drawing.Size(266, 21);
			this.tb_Area.TabIndex = 24;
			this.tb_ReceiverBank.Location = new global::System.Drawing.Point(133, 344);
			this.tb_ReceiverBank.Name = "tb_ReceiverBank";
			this.tb_ReceiverBank.Size = new global::System.Drawing.Size(266, 21);
			this.tb_ReceiverBank.TabIndex = 26;
			this.label13.AutoSize = true;
			this.label13.Location = new global::System.Drawing.Point(29, 345);
			this.label13.Name = "label13";
			this.label13.Size = new global::System.Drawing.Size(95, 12);
			this.label13.TabIndex = 25;
			this.label13.Text = "收款人开户行：*";
			this.tb_Money.Location = new global::System.Drawing.Point(268, 376);
			this.tb_Money.MaxLength = 15;
			this.tb_Money.Name = "tb_Money";
			this.tb_Money.Size = new global::System.Drawing.Size(131, 21);
			this.tb_Money.TabIndex = 28;
			this.tb_Money.TextChanged += new global::System.EventHandler(this.tb_Money_TextChanged);
			this.tb_Money.Leave += new global::System.EventHandler(this.tb_Money_Leave);
			this.label14.AutoSize = true;
			this.label14.Location = new global::System.Drawing.Point(228, 378);
			this.label14.Name = "label14";
			this.label14.Size = new global::System.Drawing.Size(41, 12);
			this.label14.TabIndex = 27;
			this.label14.Text = "金额：";
			this.cb_Currency.Enabled = false;
			this.cb_Currency.FormattingEnabled = true;
			this.cb_Currency.Location = new global::System.Drawing.Point(133, 376);
			this.cb_Currency.Name = "cb_Currency";
			this.cb_Currency.Size = new global::System.Drawing.Size(75, 20);
			this.cb_Currency.TabIndex = 21;
			this.label15.AutoSize = true;
			this.label15.Location = new global::System.Drawing.Point(77, 378);
			this.label15.Name = "label15";
			this.label15.Size = new global::System.Drawing.Size(47, 12);
			this.label15.TabIndex = 27;
			this.label15.Text = "币种：*";
			this.tb_MoneyUCase.ForeColor = global::System.Drawing.Color.Maroon;
			this.tb_MoneyUCase.Location = new global::System.Drawing.Point(133, 407);
			this.tb_MoneyUCase.Name = "tb_MoneyUCase";
			this.tb_MoneyUCase.Size = new global::System.Drawing.Size(266, 21);
			this.tb_MoneyUCase.TabIndex = 30;
			this.label16.AutoSize = true;
			this.label16.Location = new global::System.Drawing.Point(33, 410);
			this.label16.Name = "label16";
			this.label16.Size = new global::System.Drawing.Size(89, 12);
			this.label16.TabIndex = 29;
			this.label16.Text = "金额大写显示：";
			this.tb_UsedFor.Location = new global::System.Drawing.Point(133, 438);
			this.tb_UsedFor.Name = "tb_UsedFor";
			this.tb_UsedFor.Size = new global::System.Drawing.Size(266, 21);
			this.tb_UsedFor.TabIndex = 32;
			this.label17.AutoSize = true;
			this.label17.Location = new global::System.Drawing.Point(53, 442);
			this.label17.Name = "label17";
			this.label17.Size = new global::System.Drawing.Size(71, 12);
			this.label17.TabIndex = 31;
			this.label17.Text = "付款用途：*";
			this.bt_Add.Location = new global::System.Drawing.Point(54, 481);
			this.bt_Add.Name = "bt_Add";
			this.bt_Add.Size = new global::System.Drawing.Size(75, 21);
			this.bt_Add.TabIndex = 33;
			this.bt_Add.Text = "增加(&A)";
			this.bt_Add.UseVisualStyleBackColor = true;
			this.bt_Add.Click += new global::System.EventHandler(this.bt_Add_Click);
			this.bt_Edit.Location = new global::System.Drawing.Point(144, 481);
			this.bt_Edit.Name = "bt_Edit";
			this.bt_Edit.Size = new global::System.Drawing.Size(75, 21);
			this.bt_Edit.TabIndex = 33;
			this.bt_Edit.Text = "修改(&E)";
			this.bt_Edit.UseVisualStyleBackColor = true;
			this.bt_Edit.Click += new global::System.EventHandler(this.bt_Edit_Click);
			this.bt_Del.Location = new global::System.Drawing.Point(234, 481);
			this.bt_Del.Name = "bt_Del";
			this.bt_Del.Size = new global::System.Drawing.Size(75, 21);
			this.bt_Del.TabIndex = 33;
			this.bt_Del.Text = "删除(&D)";
			this.bt_Del.UseVisualStyleBackColor = true;
			this.bt_Del.Click += new global::System.EventHandler(this.bt_Del_Click);
			this.bt_Reset.Location = new global::System.Drawing.Point(324, 481);
			this.bt_Reset.Name = "bt_Reset";
			this.bt_Reset.Size = new global::System.Drawing.Size(75, 21);
			this.bt_Reset.TabIndex = 33;
			this.bt_Reset.Text = "复位(&R)";
			this.bt_Reset.UseVisualStyleBackColor = true;
			this.bt_Reset.Click += new global::System.EventHandler(this.bt_Reset_Click);
			this.rb_LocalBankYes.AutoSize = true;
			this.rb_LocalBankYes.Location = new global::System.Drawing.Point(133, 211);
			this.rb_LocalBankYes.Name = "rb_LocalBankYes";
			this.rb_LocalBankYes.Size = new global::System.Drawing.Size(35, 16);
			this.rb_LocalBankYes.TabIndex = 34;
			this.rb_LocalBankYes.Text = "是";
			this.rb_LocalBankYes.UseVisualStyleBackColor = true;
			this.rb_LocalBankNo.AutoSize = true;
			this.rb_LocalBankNo.Location = new global::System.Drawing.Point(174, 211);
			this.rb_LocalBankNo.Name = "rb_LocalBankNo";
			this.rb_LocalBankNo.Size = new global::System.Drawing.Size(35, 16);
			this.rb_LocalBankNo.TabIndex = 34;
			this.rb_LocalBankNo.Text = "否";
			this.rb_LocalBankNo.UseVisualStyleBackColor = true;
			this.panel1.Controls.Add(this.rb_LocalAreaNo);
			this.panel1.Controls.Add(this.rb_LocalAreaYes);
			this.panel1.Location = new global::System.Drawing.Point(313, 199);
			this.panel1.Name = "panel1";
			this.panel1.Size = new global::System.Drawing.Size(155, 43);
			this.panel1.TabIndex = 35;
			this.bt_queryPayer.Location = new global::System.Drawing.Point(407, 94);
			this.bt_queryPayer.Name = "bt_queryPayer";
			this.bt_queryPayer.Size = new global::System.Drawing.Size(65, 23);
			this.bt_queryPayer.TabIndex = 36;
			this.bt_queryPayer.Text = "查询";
			this.bt_queryPayer.UseVisualStyleBackColor = true;
			this.bt_queryPayer.Click += new global::System.EventHandler(this.bt_queryPayer_Click);
			this.bt_queryReceiver.Location = new global::System.Drawing.Point(407, 171);
			this.bt_queryReceiver.Name = "bt_queryReceiver";
			this.bt_queryReceiver.Size = new global::System.Drawing.Size(65, 23);
			this.bt_queryReceiver.TabIndex = 37;
			this.bt_queryReceiver.Text = "查询";
			this.bt_queryReceiver.UseVisualStyleBackColor = true;
			this.bt_queryReceiver.Click += new global::System.EventHandler(this.bt_queryReceiver_Click);
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new global::System.Drawing.Size(483, 526);
			base.Controls.Add(this.bt_queryReceiver);
			base.Controls.Add(this.bt_queryPayer);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.rb_LocalBankNo);
			base.Controls.Add(this.rb_LocalBankYes);
			base.Controls.Add(this.bt_Reset);
			base.Controls.Add(this.bt_Del);
			base.Controls.Add(this.bt_Edit);
			base.Controls.Add(this.bt_Add);
			base.Controls.Add(this.tb_UsedFor);
			base.Controls.Add(this.label17);
			base.Controls.Add(this.tb_MoneyUCase);
			base.Controls.Add(this.label16);
			base.Controls.Add(this.tb_Money);
			base.Controls.Add(this.label15);
			base.Controls.Add(this.label14);
			base.Controls.Add(this.tb_ReceiverBank);
			base.Controls.Add(this.label13);
			base.Controls.Add(this.tb_Area);
			base.Controls.Add(this.cb_ReceiverAccount);
			base.Controls.Add(this.label12);
			base.Controls.Add(this.label11);
			base.Controls.Add(this.cb_Currency);
			base.Controls.Add(this.cb_Provience);
			base.Controls.Add(this.cb_ReceiverName);
			base.Controls.Add(this.label9);
			base.Controls.Add(this.label10);
			base.Controls.Add(this.label8);
			base.Controls.Add(this.label7);
			base.Controls.Add(this.label6);
			base.Controls.Add(this.cb_PayerAccount);
			base.Controls.Add(this.label5);
			base.Controls.Add(this.cb_PayerName);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.lb_Index);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.pnl_Header);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			base.Name = "OrderDetail";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "录入批量支付指令";
			base.Load += new global::System.EventHandler(this.OrderDetail_Load);
			this.pnl_Header.ResumeLayout(false);
			this.pnl_Header.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private global::System.ComponentModel.IContainer components;

		private global::System.Windows.Forms.Panel pnl_Header;

		private global::System.Windows.Forms.Label lb_Note;

		private global::System.Windows.Forms.Label label1;

		private global::System.Windows.Forms.Label label2;

		private global::System.Windows.Forms.Label label3;

		private global::System.Windows.Forms.ComboBox cb_PayerName;

		private global::System.Windows.Forms.Label lb_Index;

		private global::System.Windows.Forms.ComboBox cb_PayerAccount;

		private global::System.Windows.Forms.Label label5;

		private global::System.Windows.Forms.Label label6;

		private global::System.Windows.Forms.Label label7;

		private global::System.Windows.Forms.ComboBox cb_ReceiverName;

		private global::System.Windows.Forms.Label label8;

		private global::System.Windows.Forms.Label label9;

		private global::System.Windows.Forms.Label label10;

		private global::System.Windows.Forms.ComboBox cb_Provience;

		private global::System.Windows.Forms.Label label11;

		private global::System.Windows.Forms.Label label12;

		private global::System.Windows.Forms.ComboBox cb_ReceiverAccount;

		private global::System.Windows.Forms.TextBox tb_Area;

		private global::System.Windows.Forms.TextBox tb_ReceiverBank;

		private global::System.Windows.Forms.Label label13;

		private global::System.Windows.Forms.TextBox tb_Money;

		private global::System.Windows.Forms.Label label14;

		private global::System.Windows.Forms.ComboBox cb_Currency;

		private global::System.Windows.Forms.Label label15;

		private global::System.Windows.Forms.TextBox tb_MoneyUCase;

		private global::System.Windows.Forms.Label label16;

		private global::System.Windows.Forms.TextBox tb_UsedFor;

		private global::System.Windows.Forms.Label label17;

		private global::System.Windows.Forms.Button bt_Add;

		private global::System.Windows.Forms.Button bt_Edit;

		private global::System.Windows.Forms.Button bt_Del;

		private global::System.Windows.Forms.Button bt_Reset;

		private global::System.Windows.Forms.RadioButton rb_LocalAreaNo;

		private global::System.Windows.Forms.RadioButton rb_LocalAreaYes;

		private global::System.Windows.Forms.RadioButton rb_LocalBankYes;

		private global::System.Windows.Forms.RadioButton rb_LocalBankNo;

		private global::System.Windows.Forms.Panel panel1;

		private global::System.Windows.Forms.Button bt_queryPayer;

		private global::System.Windows.Forms.Button bt_queryReceiver;
	}
}
