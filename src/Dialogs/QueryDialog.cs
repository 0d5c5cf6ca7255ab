/*
 * Shows a picker that lists either payer or receiver names, depending on the mode passed to the
 * constructor. Names are read from Store.Current, filtered by the search text and de-duplicated.
 * Confirming writes the chosen name back to the owning OrderDetail through the setter for that
 * mode, then closes the dialog. The list is filled once on construction and again on each query
 * click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PriviLor.Dialogs
{
    public class QueryDialog : Form
    {
        public const int QUERY_PAYER = 0;  //查询付款方
        public const int QUERY_RECEIVER = 1;  //查询收款方
        private OrderDetail _orderDetail;
        /// <summary>
        /// Selects both the store that is searched and the OrderDetail setter that is called; any
        /// value other than the two constants gives an empty list and makes OK do nothing.
        /// </summary>
        private int queryStatus;

        private IContainer components = null;
        private Label label1;
        private TextBox tb_queryStr;
        private Button bt_query;
        private ListBox lb_result;
        private Label label2;
        private Button bt_ok;
        private Button bt_cancel;

        public QueryDialog()
        {
            InitializeComponent();
        }

        public QueryDialog(OrderDetail fatherForm, int queryStatus)
        {
            InitializeComponent();
            this._orderDetail = fatherForm;
            this.queryStatus = queryStatus;
            // An empty filter lists every name, because any string contains the empty string.
            initListBox("");
            intiTitle();
        }

        /// <summary>
        /// Replaces the designer's default title and label, which only suit payer mode.
        /// </summary>
        private void intiTitle() {
            if (queryStatus == QUERY_PAYER)
            {
                this.Text = "查询付款方";
                label1.Text = "付款方：";
            }
            else if (queryStatus == QUERY_RECEIVER) {
                this.Text = "查询收款方";
                label1.Text = "收款方：";
            }
        }

        private void bt_query_Click(object sender, EventArgs e)
        {
            initListBox(tb_queryStr.Text);
        }

        private void initListBox(string name) {
            lb_result.Items.Clear();
            // The HashSet drops duplicate names, and its enumeration order is unspecified, so the
            // list need not follow store order.
            HashSet<string> result = query(name);
            foreach (string s in result)
            {
                lb_result.Items.Add(s);
            }
        }

        /// <summary>
        /// String.Contains is ordinal and case-sensitive, so "Li" matches "Lily" but not "lily".
        /// </summary>
        private HashSet<String> query(string str) {
            HashSet<string> set = new HashSet<string>();
            if (queryStatus == QUERY_PAYER)
            {
                // Refresh runs on every query, both when the dialog opens and on each search
                // click.
                List<Payer> payerList = Store.Current.PayerStore.Refresh();
                foreach (Payer p in payerList)
                {
                    if (p.Name.Contains(str))
                    {
                        set.Add(p.Name);
                    }
                }
            }
            else if (queryStatus == QUERY_RECEIVER) {
                List<Receiver> receiverList = Store.Current.ReceiverStore.Refresh();
                foreach (Receiver r in receiverList)
                {
                    if (r.Name.Contains(str))
                    {
                        set.Add(r.Name);
                    }
                }
            }
            return set;
        }

        private void bt_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            // ListBox.Text is the selected item's text, or empty when nothing is selected, which
            // the blank check catches.
            string selectedName = lb_result.Text;
            if (queryStatus == QUERY_PAYER)
            {
                if (StringUtils.isBlank(selectedName))
                {
                    Alert.Show("请选择一个付款方！");
                    return;
                }
                this._orderDetail.setPayerName(selectedName);
                this.Close();

            }
            else if (queryStatus == QUERY_RECEIVER) {
                if (StringUtils.isBlank(selectedName))
                {
                    Alert.Show("请选择一个收款方！");
                    return;
                }
                this._orderDetail.setReceiverName(selectedName);
                this.Close();
            }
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
            this.tb_queryStr = new TextBox();
            this.bt_query = new Button();
            this.lb_result = new ListBox();
            this.label2 = new Label();
            this.bt_ok = new Button();
            this.bt_cancel = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 33);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "付款方：";
            // 
            // tb_queryStr
            // 
            this.tb_queryStr.Location = new Point(86, 30);
            this.tb_queryStr.Name = "tb_queryStr";
            this.tb_queryStr.Size = new Size(176, 21);
            this.tb_queryStr.TabIndex = 1;
            // 
            // bt_query
            // 
            this.bt_query.Location = new Point(268, 28);
            this.bt_query.Name = "bt_query";
            this.bt_query.Size = new Size(58, 23);
            this.bt_query.TabIndex = 2;
            this.bt_query.Text = "查询";
            this.bt_query.UseVisualStyleBackColor = true;
            this.bt_query.Click += new EventHandler(this.bt_query_Click);
            // 
            // lb_result
            // 
            this.lb_result.FormattingEnabled = true;
            this.lb_result.ItemHeight = 12;
            this.lb_result.Location = new Point(86, 68);
            this.lb_result.Name = "lb_result";
            this.lb_result.Size = new Size(176, 148);
            this.lb_result.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(13, 72);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "查询结果：";
            // 
            // bt_ok
            // 
            this.bt_ok.Location = new Point(74, 239);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new Size(75, 23);
            this.bt_ok.TabIndex = 5;
            this.bt_ok.Text = "确认";
            this.bt_ok.UseVisualStyleBackColor = true;
            this.bt_ok.Click += new EventHandler(this.bt_ok_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.Location = new Point(193, 238);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new Size(75, 23);
            this.bt_cancel.TabIndex = 6;
            this.bt_cancel.Text = "取消";
            this.bt_cancel.UseVisualStyleBackColor = true;
            this.bt_cancel.Click += new EventHandler(this.bt_cancel_Click);
            // 
            // QueryDialog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(338, 278);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_ok);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lb_result);
            this.Controls.Add(this.bt_query);
            this.Controls.Add(this.tb_queryStr);
            this.Controls.Add(this.label1);
            this.Name = "QueryDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "查询付款方";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
