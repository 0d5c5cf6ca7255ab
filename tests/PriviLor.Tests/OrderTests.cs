/*
 * Tests that drive the order form and the query dialog through their named controls. The
 * constructor gives each test a fresh folder and fresh stores, with a roster of two payers, 张三 and
 * 王五, and one receiver, 李四. OrderDetail is built with a callback that counts into _updates, which
 * the tests compare with the number of adds, edits and deletes they made.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PriviLor.Dialogs;
using Xunit;

namespace PriviLor.Tests
{
    public class OrderTests : IDisposable
    {
        private readonly string _dir = TestFiles.NewFolder();
        /// <summary>
        /// Counts the callback calls from OrderDetail; two changes in a test give 2.
        /// </summary>
        private int _updates;

        public OrderTests()
        {
            Store.Current.AccountFileName = Path.Combine(_dir, "BPAccountList.xml");
            Store.Current.PayerStore = new PayerStore(Store.Current.Save);
            Store.Current.ReceiverStore = new ReceiverStore(Store.Current.Save);
            Store.Current.RecordStore = new RecordStore();
            Store.Current.PayerStore.Add(new Payer { Account = "6222001", Name = "张三" });
            Store.Current.PayerStore.Add(new Payer { Account = "6222009", Name = "王五" });
            // The receiver is given Province 44, the code for 广东.
            Store.Current.ReceiverStore.Add(new Receiver { Account = "6222002", Name = "李四", Bank = "招商银行", Province = 44, City = "深圳" });
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches the whole control tree by Name, and Single demands exactly one match.
            return (T)parent.Controls.Find(name, true).Single();
        }

        private OrderDetail ShowOrderDetail()
        {
            OrderDetail detail = new OrderDetail(() => _updates++);
            detail.Show();
            return detail;
        }

        [Fact]
        public void OrderIsAddedWithAmountInCapitals()
        {
            // Starts saved, so the test can see that adding an order marks the batch unsaved.
            MainForm.SetSaved();
            using (OrderDetail detail = ShowOrderDetail())
            {
                Find<ComboBox>(detail, "cb_PayerName").Text = "张三";
                Find<ComboBox>(detail, "cb_PayerAccount").Text = "6222001";
                Find<ComboBox>(detail, "cb_ReceiverName").Text = "李四";
                Find<TextBox>(detail, "tb_Area").Text = "深圳";
                Find<ComboBox>(detail, "cb_ReceiverAccount").Text = "6222002";
                Find<TextBox>(detail, "tb_ReceiverBank").Text = "招商银行";
                // The province is chosen by name, so 广东 must be one of the combo's items.
                Find<ComboBox>(detail, "cb_Provience").SelectedItem = "广东";
                Find<RadioButton>(detail, "rb_LocalBankNo").Checked = true;
                Find<TextBox>(detail, "tb_Money").Text = "1234.56";
                Find<TextBox>(detail, "tb_UsedFor").Text = "货款";
                // The capitals follow the amount as it is typed.
                Assert.Equal("壹仟贰佰叁拾肆元伍角陆分", Find<TextBox>(detail, "tb_MoneyUCase").Text);

                Find<Button>(detail, "bt_Add").PerformClick();

                // Loading the stored order and pressing Add again adds a second order rather than
                // changing the first.
                detail.UIRecord = Store.Current.RecordStore.Refresh()[0];
                Find<TextBox>(detail, "tb_Money").Text = "99";
                Find<Button>(detail, "bt_Add").PerformClick();
            }

            Record record = Store.Current.RecordStore.Refresh()[0];
            // Amounts are kept in fen: 1234.56 yuan is "123456" and 99 is "9900". The province
            // name becomes the code "44".
            Assert.Equal("123456", record.Amount);
            Assert.Equal("9900", Store.Current.RecordStore.Refresh()[1].Amount);
            Assert.Equal("1234.56", record.DecimalAmount);
            Assert.Equal("RMB", record.Currency);
            Assert.Equal("44", record.ReceiverProvince);
            // The radio button's choice is stored as the type named 跨行同城.
            Assert.Equal("跨行同城", record.ReceiverAccountTypeName);
            Assert.Equal(2, _updates);
            Assert.False(MainForm.IsSaved);
        }

        [Fact]
        public void OrderIsEditedAndDeletedInTheOrderForm()
        {
            Store.Current.RecordStore.Add(TestFiles.NewRecord("15075.00"));
            Store.Current.RecordStore.Add(TestFiles.NewRecord("2050.00"));
            using (OrderDetail detail = ShowOrderDetail())
            {
                detail.UIRecord = Store.Current.RecordStore.Refresh()[1];
                Find<TextBox>(detail, "tb_Money").Text = "99";
                // Edit changes the loaded order in place.
                Find<Button>(detail, "bt_Edit").PerformClick();

                detail.UIRecord = Store.Current.RecordStore.Refresh()[0];
                // Deletes the other order, leaving only the edited one.
                Find<Button>(detail, "bt_Del").PerformClick();
            }

            Record record = Store.Current.RecordStore.Refresh().Single();
            Assert.Equal("9900", record.Amount);
            // Fields not touched on the form, such as the account type, keep their values after
            // Edit.
            Assert.Equal("本行异地", record.ReceiverAccountTypeName);
            Assert.Equal(2, _updates);
        }

        [Fact]
        public void FirstPayerAndReceiverOfTheRostersFillTheOrderForm()
        {
            // A second receiver means the lookup by name must pick 李四 out of more than one entry.
            Store.Current.ReceiverStore.Add(new Receiver { Account = "6222008", Name = "钱七", Bank = "建设银行", Province = 11, City = "北京", AccountType = Receiver.similarType.nonlocalAccount });
            using (OrderDetail detail = new OrderDetail(() => _updates++))
            {
                // The buttons and the empty record are set before Show, and DoEvents lets the
                // shown form finish loading before its combos are read.
                detail.disableButton(true, false, false, true);
                detail.UIRecord = null;
                detail.Show();
                Application.DoEvents();

                Find<ComboBox>(detail, "cb_PayerName").SelectedIndex = 0;
                // Picking the first payer name fills in 张三's account.
                Assert.Equal("6222001", Find<ComboBox>(detail, "cb_PayerAccount").Text);

                // Setting the receiver name fills the account and the bank from 李四's roster entry.
                detail.setReceiverName("李四");
                Assert.Equal("6222002", Find<ComboBox>(detail, "cb_ReceiverAccount").Text);
                Assert.Equal("招商银行", Find<TextBox>(detail, "tb_ReceiverBank").Text);
            }
        }

        [Fact]
        public void QueryDialogHandsTheChosenPayerToTheOrderForm()
        {
            using (OrderDetail detail = ShowOrderDetail())
            {
                QueryDialog query = new QueryDialog(detail, QueryDialog.QUERY_PAYER);
                query.Show();
                ListBox result = Find<ListBox>(query, "lb_result");
                // Before any query, the list holds both payers.
                Assert.Equal(2, result.Items.Count);
                Find<TextBox>(query, "tb_queryStr").Text = "王";
                Find<Button>(query, "bt_query").PerformClick();
                // The query 王 narrows the list to 王五.
                Assert.Equal(new[] { "王五" }, result.Items.Cast<string>());
                result.SelectedIndex = 0;
                Find<Button>(query, "bt_ok").PerformClick();

                Assert.Equal("王五", Find<ComboBox>(detail, "cb_PayerName").Text);
                // OK hands the chosen payer back, filling both the name and the account on the
                // order form.
                Assert.Equal("6222009", Find<ComboBox>(detail, "cb_PayerAccount").Text);
            }
        }
    }
}
