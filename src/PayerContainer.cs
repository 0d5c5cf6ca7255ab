/*
 * Edits the payer list in Store.Current.PayerStore through a read-only grid and a form of text
 * boxes, with the entry's index carried in a label. Selecting a grid row copies that payer into
 * the form. Reading the form builds a new Payer from the text. Add, Edit and Delete validate, call
 * the store, which saves the account file, and then rebind the grid through RefreshData, which
 * also clears the form. Import checks the chosen file first and swaps in an empty store when a
 * check fails.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PriviLor
{
    /// <summary>
    /// 付款人维护
    /// </summary>
    public partial class PayerContainer : UserControl
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public PayerContainer()
        {
            InitializeComponent();
        }

        #region Event & handler

        /// <summary>
        /// 获取或设置界面上的付款人
        /// </summary>
        public Payer UIPayer
        {
            get
            {
                // Each read builds a new Payer from the current text, so two reads give two
                // separate objects with equal fields.
                return GetPayerFromUI();
            }
            set
            {
                SetPayerToUI(value);
            }
        }

        /// <summary>
        /// 载入付款人名册页
        /// </summary>
        private void PayerContainer_Load(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// 验证域是否有效
        /// </summary>
        /// <returns>是否有效</returns>
        private bool IsValidPayer()
        {
            // The checks run in order and stop at the first failure, so only one alert is shown:
            // name first, then an empty account, then the account format.
            if (StringUtils.isBlank(tb_Name.Text))
            {
                Alert.Show("付款人名称不能为空！");
            }
            else if (StringUtils.isBlank(tb_Account.Text))
            {
                Alert.Show("付款账号不能为空！");
            }
            else if (!AccountUtils.isValidAccount(tb_Account.Text))
            {
                Alert.Show("付款人账号格式错误！");
            }
            else
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 当增加数据时，验证域是否有效
        /// </summary>
        /// <returns>是否有效</returns>
        private bool IsValidAdd()
        {
            if (IsValidPayer())
            {
                // The store's IsValid rejects a payer whose account exactly matches an existing
                // entry.
                if (!Store.Current.PayerStore.IsValid(UIPayer))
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
        /// 增加到付款人名册
        /// </summary>
        private void bt_Add_Click(object sender, EventArgs e)
        {
            if (IsValidAdd())
            {
                // Add repeats the account check and saves through the store's callback before the
                // grid is rebound.
                Store.Current.PayerStore.Add(UIPayer);
                RefreshData();
            }
        }

        /// <summary>
        /// 验证付款人名称
        /// </summary>
        /// <returns>是否通过验证</returns>
        private bool CheckTb_Name()
        {
            return false;
        }

        /// <summary>
        /// 验证付款人账户
        /// </summary>
        /// <returns>是否通过验证</returns>
        private bool CheckTb_Account()
        {
            return false;
        }

        /// <summary>
        /// 修改付款人名册
        /// </summary>
        private void bt_Edit_Click(object sender, EventArgs e)
        {
            // Unlike Add, editing skips the duplicate-account check, and the store replaces the
            // entry at the form's index. An index of zero or below makes Update do nothing, so
            // nothing is saved.
            if (IsValidPayer())
            {
                Store.Current.PayerStore.Update(UIPayer);
                RefreshData();
            }
        }

        /// <summary>
        /// 删除付款人名册
        /// </summary>
        private void bt_Del_Click(object sender, EventArgs e)
        {
            // Deletion works by position: the form's index, as copied from a selected row, picks
            // the slot, and an index of zero or below is refused with an alert.
            if (UIPayer == null || UIPayer.Index <= 0)
            {
                Alert.Show("信息输入不完整！");
                return;
            }
            if (MessageBox.Show("确认删除", "删除付款人信息", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                Store.Current.PayerStore.Remove(UIPayer);
                RefreshData();
            }
        }

        /// <summary>
        /// 导入付款人名册
        /// </summary>
        private void bt_Import_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // Only file names ending in .xml, in any letter case, go on to the content
                    // checks.
                    if (ofd.FileName.ToLower().EndsWith(".xml"))
                    {

                        if (XmlValidationUtils.isWellFormedXmlFile(ofd.FileName))
                        {
                            // The file is validated against the payer schema. A result keyed "0"
                            // imports it, one keyed "1" shows its text and empties the store, and
                            // any other result does neither.
                            Hashtable ht = XmlValidationUtils.validate(ofd.FileName, XmlValidationUtils.PAYER_XSD);
                            if (ht.ContainsKey("0"))
                            {
                                // Import saves by itself, so the account file is rewritten from
                                // the imported entries at once.
                                Store.Current.PayerStore.Import(ofd.FileName);
                                RefreshData();

                            }
                            else if (ht.ContainsKey("1"))
                            {
                                Alert.Show(ht["1"].ToString());
                                CleanPayerData();
                            }
                            
                        }
                        else
                        {
                            Alert.Show("文件格式错误！");
                            CleanPayerData();
                        }
                    }
                    else
                    {
                        Alert.Show("不是合法的名册文件，请打开正确的*.xml文件！");
                        CleanPayerData();
                    }
                }

            }
            // Runs whatever the dialog result, so cancelling also rebinds the grid and clears the
            // form.
            RefreshData();
        }

        /// <summary>
        /// 导出付款人名册
        /// </summary>
        private void bt_Export_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.AddExtension = true;
                sfd.Filter = "示例银行网上银行帐号列表(*.xml)|*.xml";
                sfd.OverwritePrompt = true;
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    Store.Current.PayerStore.Export(sfd.FileName);
                }
            }
        }
      
        /// <summary>
        /// 刷新
        /// </summary>
        private void bt_Refresh_Click(object sender, EventArgs e)
        {
            RefreshData();           
        }

        /// <summary>
        /// 选中集合行改变
        /// </summary>
        private void dg_List_SelectionChanged(object sender, EventArgs e)
        {
            if (dg_List.SelectedRows.Count == 0)
                return;
            //在当前界面上进行数据的显示
            // Rows carry the Payer bound from the store, so the form gets that object's fields,
            // including its current index.
            UIPayer = dg_List.SelectedRows[0].DataBoundItem as Payer;
        }
        #endregion

        #region Private methods

        /// <summary>
        /// 从界面获取付款人
        /// </summary>
        private Payer GetPayerFromUI()
        {
            Payer result = new Payer();
            result.Account = tb_Account.Text;
            result.Comment = tb_Comment.Text;
            result.Name = tb_Name.Text;
            // Reads back the number that SetPayerToUI wrote, so the index round-trips through the
            // label text.
            result.Index = int.Parse(lb_Index.Text);
            return result;
        }

        /// <summary>
        /// 将付款人显示到界面
        /// </summary>
        private void SetPayerToUI(Payer value)
        {
            lb_Index.Text = value.Index.ToString();
            tb_Account.Text = value.Account;
            tb_Name.Text = value.Name;
            tb_Comment.Text = value.Comment;
        }

        /// <summary>
        /// 刷新界面上的数据
        /// </summary>
        private void RefreshData()
        {
            // Only the designer's columns are shown, bound by DataPropertyName to Index, Name,
            // Account and Comment.
            dg_List.AutoGenerateColumns = false;
            List<Payer> list = Store.Current.PayerStore.Refresh();

            // Unbinding and then binding a new BindingSource makes the grid re-read the list it
            // shares with the store. An empty list leaves the grid unbound and blank.
            dg_List.DataSource = null;
            if (list != null && list.Count > 0)
            {
                BindingSource bs = new BindingSource();
                bs.DataSource = list;
                dg_List.DataSource = bs;
            }

            dg_List.Refresh();
            dg_List.CancelEdit();
            // Rebinding may select a row and fill the form through SelectionChanged. Deselecting
            // the row and resetting the form to a blank Payer leaves nothing picked for Edit or
            // Delete.
            if (dg_List.SelectedRows.Count > 0)
            {
                dg_List.SelectedRows[0].Selected = false;
            }
            UIPayer = new Payer();
        }

        /// <summary>
        /// 当UI可见时
        /// </summary>
        private void dg_List_VisibleChanged(object sender, EventArgs e)
        {
            // Any change in the grid's visibility triggers a full rebind and clears the form.
            RefreshData();
        }

        /// <summary>
        /// 出现了读取错误，就清空原来的数据
        /// </summary>
        private void CleanPayerData()
        {
            // Replaces the store with an empty one whose callback is the old store's Save, which
            // still calls Store.Save. Store.Save reads Store.Current, so later saves write the new
            // store's entries. Nothing is written here, so the account file keeps its contents
            // until the next change.
            Store.Current.PayerStore = new PayerStore(Store.Current.PayerStore.Save);
        }
        #endregion
    }
}
