/*
 * A user control that shows the receivers held by Store.Current.ReceiverStore in a read-only grid
 * and edits one receiver through the fields on the right-hand panel. The UIReceiver property
 * connects the two: reading it builds a new Receiver from the fields, and assigning it copies a
 * Receiver into them. Add, edit, delete and import each act on the store and then call
 * RefreshData, which rebinds the grid, blanks the form and restores the province and city
 * defaults. Choosing a grid row copies that row's Receiver into the form. RefreshData also runs on
 * Load, on every VisibleChanged and from the refresh button.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PriviLor
{
    public partial class ReceiverContainer : UserControl
    {
        public ReceiverContainer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each read returns a fresh object, so bt_Del's three reads produce three separate
        /// Receivers. Reads need lb_Index to hold an integer string, because Int32.Parse throws
        /// otherwise; SetReceiverToUI writes that label from Receiver.Index.
        /// </summary>
        public Receiver UIReceiver
        {
            get { return this.GetReceiverFromUI(); }
            set { this.SetReceiverToUI(value); }
        }

        private void ReceiverContainer_Load(object sender, EventArgs e)
        {
            this.RefreshData();
        }
        /// <summary>
        /// 检查收款人信息合法性
        /// </summary>
        /// <returns></returns>
        private bool IsValidReceiver()
        {
            // The checks run in a fixed order and only the first failure is reported. For example,
            // if both the province and the name are blank, only the province message appears.
            if (StringUtils.isBlank(cb_Provience.Text))
            {
                Alert.Show("收款方所在省不能为空！");
            }
            else if (StringUtils.isBlank(tb_Area.Text))
            {
                Alert.Show("收款方所在市县不能为空");
            }
            else if (StringUtils.isBlank(tb_Name.Text))
            {
                Alert.Show("收款人名称不能为空！");
            }
            else if (StringUtils.isBlank(tb_Account.Text))
            {
                Alert.Show("收款人账号不能为空！");
            }
            else if (!AccountUtils.isValidAccount(tb_Account.Text))
            {
                Alert.Show("收款人账号格式错误！");
            }
            else if (StringUtils.isBlank(tb_BankName.Text))
            {
                Alert.Show("收款人开户行名称不能为空！");
            }
            else
            {
                return true;
            }
            return false;
        }

        private bool IsValidAdd()
        {
            if (IsValidReceiver())
            {
                // The duplicate check only runs once every field passes. A false result from
                // ReceiverStore.IsValid is reported to the user as an existing account.
                if (!Store.Current.ReceiverStore.IsValid(this.UIReceiver))
                {
                    Alert.Show("该账号已经存在！");
                }
                else
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 增加，点击后，增加指定的信息，
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_Add_Click(object sender, EventArgs e)
        {
            //判断该条目是否存在
            if (this.IsValidAdd())
            {
                Store.Current.ReceiverStore.Add(this.UIReceiver);
                this.RefreshData();
            }
        }

        private void bt_Edit_Click(object sender, EventArgs e)
        {
            // Editing runs the field checks but not the duplicate check used by IsValidAdd.
            if (this.IsValidReceiver())
            {
                Store.Current.ReceiverStore.Update(this.UIReceiver);
                this.RefreshData();
            }
        }
        private void bt_Del_Click(object sender, EventArgs e)
        {
            // An Index at or below zero means no stored row has been loaded into the form. The
            // header text tells the user to pick a row first.
            if (this.UIReceiver == null || this.UIReceiver.Index <= 0)
            {
                Alert.Show("信息输入不完整！");
                return;
            }
            if (MessageBox.Show("确认删除", "删除收款人信息", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                Store.Current.ReceiverStore.Remove(this.UIReceiver);
                this.RefreshData();
            }
        }
        /// <summary>
        /// 导入指定账号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_Import_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // ToLower makes the extension test case-insensitive, so "LIST.XML" is
                    // accepted.
                    if (dialog.FileName.ToLower().EndsWith(".xml"))
                    {
                        if (XmlValidationUtils.isWellFormedXmlFile(dialog.FileName))
                        {
                            // The validation result is keyed by strings. Key "0" allows the
                            // import, and key "1" carries a message to show. If neither key is
                            // present, nothing happens.
                            Hashtable hb = XmlValidationUtils.validate(dialog.FileName, XmlValidationUtils.RECEIVER_XSD);
                            if (hb.ContainsKey("0"))
                            {
                                Store.Current.ReceiverStore.Import(dialog.FileName);
                                this.RefreshData();

                            }
                            else if (hb.ContainsKey("1"))
                            {
                                Alert.Show(hb["1"].ToString());
                                // Every failed import path calls CleanReceiverData. None of these
                                // paths refreshes the grid.
                                this.CleanReceiverData();
                            }
                        }
                        else
                        {
                            Alert.Show("文件格式错误！");
                            this.CleanReceiverData();
                        }
                    }
                    else
                    {
                        Alert.Show("不是合法的名册文件，请打开正确的*.xml文件！");
                        this.CleanReceiverData();
                    }
                }
            }
        }


        private void bt_Export_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                // AddExtension appends ".xml" when the user types a bare name, and OverwritePrompt
                // asks before an existing file is replaced.
                dialog.AddExtension = true;
                dialog.Filter = "示例银行网上银行帐号列表(*.xml)|*.xml";
                dialog.OverwritePrompt = true;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    Store.Current.ReceiverStore.Export(dialog.FileName);
                }
            }            
        }


        private void bt_Refresh_Click(object sender, EventArgs e)
        {
            this.RefreshData();
        }

        private void dg_List_SelectionChanged(object sender, EventArgs e)
        {
            // RefreshData clears the selection and can unbind the grid, so an empty selection is
            // expected here. Returning early keeps the form as it is.
            if (dg_List.SelectedRows.Count == 0)
            {
                return;
            }
            this.UIReceiver = dg_List.SelectedRows[0].DataBoundItem as Receiver;
        }

        #region UI data convert

        /// <summary>
        /// 转换UI显示到Receiver
        /// </summary>
        /// <returns></returns>
        private Receiver GetReceiverFromUI()
        {
            Receiver item = new Receiver()
            {
                Index = Int32.Parse(this.lb_Index.Text),
                Account = this.tb_Account.Text,
                Name = this.tb_Name.Text,
                Bank = this.tb_BankName.Text,
                City = this.tb_Area.Text,
                NetCode = string.Empty,
                Alias = string.Empty,
                BankID = string.Empty,
                BankID2 = string.Empty,
                ProvinceName = cb_Provience.Text
            };
            // The four branches cover every combination of the two Yes buttons, so exactly one
            // AccountType is assigned. For example, same bank Yes with same city No gives
            // nonlocalAccount. The area choice still counts while groupBox2 is hidden.
            if (this.rb_LocalAreaYes.Checked && this.rb_LocalBankYes.Checked)
            {
                item.AccountType = Receiver.similarType.localAccount;
            }
            else if (!this.rb_LocalAreaYes.Checked && this.rb_LocalBankYes.Checked)
            {
                item.AccountType = Receiver.similarType.nonlocalAccount;
            }
            else if (this.rb_LocalAreaYes.Checked && !this.rb_LocalBankYes.Checked)
            {
                item.AccountType = Receiver.similarType.otherGZBankAccount;
            }
            else if (!this.rb_LocalAreaYes.Checked && !this.rb_LocalBankYes.Checked)
            {
                item.AccountType = Receiver.similarType.allGZBankAccount;
            }

            // NetCode is derived from Account only for localAccount. Every other type keeps the
            // empty NetCode set above.
            if (item.AccountType == Receiver.similarType.localAccount)
            {
                item.NetCode = item.Account.Substr(3);
            }
            return item;
        }

        /// <summary>
        /// UI赋值
        /// </summary>
        /// <param name="value"></param>
        private void SetReceiverToUI(Receiver value)
        {
            this.lb_Index.Text = value.Index.ToString();
            this.tb_Account.Text = value.Account;
            this.tb_Name.Text = value.Name;
            this.tb_Area.Text = value.City;
            this.tb_BankName.Text = value.Bank;
            // The province selection comes from the numeric Province through
            // CommonLib.GetProvinceName, not from ProvinceName.
            cb_Provience.SelectedItem = CommonLib.GetProvinceName(value.Province.ToString());
            this.rb_LocalAreaNo.Checked = !value.IsSameCity;
            this.rb_LocalAreaYes.Checked = value.IsSameCity;
            // Each pair is set explicitly on both buttons. Setting the bank buttons fires their
            // CheckedChanged handlers, which show or hide the area group to match.
            this.rb_LocalBankNo.Checked = !value.IsSameBank;
            this.rb_LocalBankYes.Checked = value.IsSameBank;
        }

        /// <summary>
        /// 刷新列表
        /// </summary>
        private void RefreshData()
        {
            // With AutoGenerateColumns off, only the designer's seven columns appear, each bound
            // by its DataPropertyName.
            this.dg_List.AutoGenerateColumns = false;
            List<Receiver> list = Store.Current.ReceiverStore.Refresh();
            // Clearing the DataSource first drops the old binding. A null or empty list leaves the
            // grid unbound.
            this.dg_List.DataSource = null;
            if (list != null && list.Count > 0)
            {
                var bs = new BindingSource();
                bs.DataSource = list;
                this.dg_List.DataSource = bs;

            }
            this.dg_List.Refresh();
            this.dg_List.CancelEdit();
            // Binding can auto-select the first row, and SelectionChanged would then copy that row
            // into the form. Deselecting it and assigning a blank Receiver leaves the form empty.
            if (this.dg_List.SelectedRows.Count > 0)
            {
                this.dg_List.SelectedRows[0].Selected = false;
            }

            this.UIReceiver = new Receiver();

            // These lines run after the blank Receiver is assigned, so the province and city
            // defaults override whatever it set.
            cb_Provience.DataSource = CommonLib.ProvinceNameArray;
            cb_Provience.SelectedItem = "广东";
            tb_Area.Text = "深圳";
        }

        #endregion

        /// <summary>
        /// VisibleChanged时刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReceiverContainer_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged fires when the control is shown and when it is hidden, so the list
            // reloads both times and any unsaved field edits are discarded.
            this.RefreshData();
        }




        private void rb_LocalBankNo_CheckedChanged(object sender, EventArgs e)
        {            
            // The same-city question is shown only when the account is at another bank.
            groupBox2.Visible = true;
        }

        private void rb_LocalBankYes_CheckedChanged(object sender, EventArgs e)
        {
            groupBox2.Visible = false;
        }

        private void CleanReceiverData()
        {
            // This replaces the store with a new instance built from the current store's Save. The
            // grid keeps showing the old list until the next RefreshData.
            Store.Current.ReceiverStore = new ReceiverStore(Store.Current.ReceiverStore.Save);
        }
    }
}
