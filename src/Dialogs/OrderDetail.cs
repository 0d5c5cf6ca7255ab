/*
 * Collects one payment instruction, checks it and then adds, updates or removes it in
 * Store.Current.RecordStore, calling the constructor's callback after each change. The payer and
 * receiver name boxes are bound to store lists with one entry per name. Changing a name rebuilds
 * the matching account list, and picking a stored receiver also fills in its city, province, bank
 * and radio choices. The amount box is trimmed as the user types, and its uppercase form is shown
 * alongside. After an add, the user can also save a payer or receiver account the store did not
 * know yet.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PriviLor.Dialogs
{
	public partial class OrderDetail : Form
	{
		/// <summary>
		/// Run after every successful add, edit or delete, so whatever passed it in can reload its
		/// own view of the records.
		/// </summary>
		private Action _updateAction;

		/// <summary>
		/// Each query button makes a new dialog, passing this form and a mode constant, shows it
		/// modally and disposes it before returning.
		/// </summary>
		private QueryDialog _queryDialog;

		public OrderDetail(Action updateAction)
		{
			this._updateAction = updateAction;
			this.InitializeComponent();
		}

		/// <summary>
		/// The getter builds a new Record from the controls on every read, so repeated reads in one
		/// handler give separate objects. Setting null resets the form to its defaults.
		/// </summary>
		public Record UIRecord
		{
			get
			{
				return this.GetRecordFromUI();
			}
			set
			{
				if (value == null)
				{
					this.SetRecordToUI(null);
				}
				else
				{
					this.SetRecordToUI(value);
				}
			}
		}

		/// <summary>
		/// RefreshData binds the province, currency and name lists first; initUI then clears the
		/// entry fields.
		/// </summary>
		private void OrderDetail_Load(object sender, EventArgs e)
		{
			this.RefreshData();
			this.initUI();
		}

		private void bt_SearchPayerName_Click(object sender, EventArgs e)
		{
		}

		private void bt_SearchRecordName_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Each flag is copied straight into Enabled, so true enables the button and false disables
		/// it.
		/// </summary>
		public void disableButton(bool add, bool edit, bool del, bool reset)
		{
			this.bt_Add.Enabled = add;
			this.bt_Edit.Enabled = edit;
			this.bt_Del.Enabled = del;
			this.bt_Reset.Enabled = reset;
		}

		/// <summary>
		/// Checks the fields from top to bottom and alerts only on the first one that fails. The
		/// amount may carry group separators after tb_Money_Leave, such as "1,234.50", which
		/// double.Parse accepts.
		/// </summary>
		private bool IsValidOrder()
		{
			bool result;
			if (StringUtils.isBlank(this.cb_PayerName.Text))
			{
				Alert.Show("付款人名称不能为空！");
				result = false;
			}
			else if (StringUtils.isBlank(this.cb_PayerAccount.Text))
			{
				Alert.Show("付款人账号不能为空！");
				result = false;
			}
			else if (!AccountUtils.isValidAccount(this.cb_PayerAccount.Text))
			{
				Alert.Show("付款人账号格式错误！");
				result = false;
			}
			else if (StringUtils.isBlank(this.cb_ReceiverName.Text))
			{
				Alert.Show("收款人名称不能为空！");
				result = false;
			}
			else if (StringUtils.isBlank(this.cb_Provience.Text))
			{
				Alert.Show("收款方所在省不能为空！");
				result = false;
			}
			else if (StringUtils.isBlank(this.tb_Area.Text))
			{
				Alert.Show("收款方所在市县不能为空！");
				result = false;
			}
			else if (StringUtils.isBlank(this.cb_ReceiverAccount.Text))
			{
				Alert.Show("收款人账号不能为空");
				result = false;
			}
			else if (!AccountUtils.isValidAccount(this.cb_ReceiverAccount.Text))
			{
				Alert.Show("收款人账号格式有错误！");
				result = false;
			}
			else if (StringUtils.isBlank(this.tb_ReceiverBank.Text))
			{
				Alert.Show("收款人开户行不能为空！");
				result = false;
			}
			else if (StringUtils.isBlank(this.cb_Currency.Text))
			{
				Alert.Show("币种不能为空！");
				result = false;
			}
			else if (StringUtils.isBlank(this.tb_Money.Text))
			{
				Alert.Show("金额不能为空！");
				result = false;
			}
			else if (double.Parse(this.tb_Money.Text) == 0.0)
			{
				Alert.Show("金额不能为零！");
				result = false;
			}
			else
			{
				if (!StringUtils.isBlank(this.tb_UsedFor.Text))
				{
					return true;
				}
				Alert.Show("付款用途不能为空！");
				result = false;
			}
			return result;
		}

		private void bt_Add_Click(object sender, EventArgs e)
		{
			if (this.IsValidOrder())
			{
				Record record = this.UIRecord;
				// Cuts the amount in fen at the decimal point, so "123450.00" becomes "123450". A
				// whole amount typed without leaving the box has no point and is kept as it is.
				if (record.Amount.IndexOf('.') > 0)
				{
					record.Amount = record.Amount.Substring(0, record.Amount.IndexOf('.'));
				}
				Store.Current.RecordStore.Add(record);
				// Asks the user only when the payer account is not in the store yet. A saved payer
				// gets Index 0 and an empty comment.
				if (!Store.Current.PayerStore.IsContain(this.UIRecord.PayerAccount) && MessageBox.Show("付款账户是一个新账户，保存吗？", "保存账户列表", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					Payer newPayer = new Payer();
					newPayer.Index = 0;
					newPayer.Account = this.UIRecord.PayerAccount;
					newPayer.Name = this.UIRecord.PayerName;
					newPayer.Comment = string.Empty;
					Store.Current.PayerStore.Add(newPayer);
				}
				if (!Store.Current.ReceiverStore.IsContain(this.UIRecord.ReceiverAccount) && MessageBox.Show("收款账户是一个新账户，保存吗？", "保存账户列表", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					Receiver newReceiver = new Receiver();
					newReceiver.Index = 0;
					newReceiver.Name = this.UIRecord.ReceiverName;
					newReceiver.Account = this.UIRecord.ReceiverAccount;
					newReceiver.Bank = this.UIRecord.ReceiverBank;
					// ReceiverProvince holds the province code as text, produced by
					// GetRecordFromUI, so it is parsed back to a number here.
					newReceiver.Province = int.Parse(this.UIRecord.ReceiverProvince);
					newReceiver.City = this.UIRecord.ReceiverCity;
					Store.Current.ReceiverStore.Add(newReceiver);
				}
				// RefreshData runs after the stores change, so a newly saved payer or receiver
				// appears in the name lists.
				this._updateAction();
				this.RefreshData();
				this.initUI();
				MainForm.SetUnSaved();
			}
		}

		private void bt_Edit_Click(object sender, EventArgs e)
		{
			if (this.IsValidOrder())
			{
				// The record to update is identified by the Index shown in lb_Index. The name
				// lists are not reloaded here, unlike add and delete.
				Store.Current.RecordStore.Update(this.UIRecord);
				this._updateAction();
				this.initUI();
				MainForm.SetUnSaved();
			}
		}

		private void bt_Del_Click(object sender, EventArgs e)
		{
			// initUI sets lb_Index to "0", so this does nothing until a record with a positive
			// Index has been put into the form through UIRecord.
			if (this.UIRecord.Index > 0)
			{
				Store.Current.RecordStore.Remove(this.UIRecord);
				this._updateAction();
				this.RefreshData();
				this.initUI();
				MainForm.SetUnSaved();
			}
		}

		private void bt_Reset_Click(object sender, EventArgs e)
		{
			this.RefreshData();
			this.initUI();
		}

		/// <summary>
		/// Date is always today as yyyyMMdd. ReceiverAccountType comes from the two radio pairs.
		/// Same city and same bank gives 0, same city and other bank gives 1, other city and other
		/// bank gives 2, and other city and same bank gives 4.
		/// </summary>
		private Record GetRecordFromUI()
		{
			return new Record
			{
				Index = int.Parse(this.lb_Index.Text),
				Amount = this.tb_Money.Text.ToDecimal().AddDecimalPlaces(2).ToString(),
				Currency = CommonLib.GetCurrencyCode(this.cb_Currency.Text),
				Date = DateTime.Now.ToString("yyyyMMdd"),
				PayerAccount = this.cb_PayerAccount.Text,
				PayerName = this.cb_PayerName.Text,
				Purpose = this.tb_UsedFor.Text,
				ReceiverAccount = this.cb_ReceiverAccount.Text,
				ReceiverBank = this.tb_ReceiverBank.Text,
				ReceiverCity = this.tb_Area.Text,
				ReceiverName = this.cb_ReceiverName.Text,
				ReceiverProvince = CommonLib.GetProvinceCode(this.cb_Provience.Text).ToString(),
				ReceiverAccountType = ((!this.rb_LocalAreaYes.Checked || !this.rb_LocalBankYes.Checked) ? ((!this.rb_LocalAreaYes.Checked || this.rb_LocalBankYes.Checked) ? ((this.rb_LocalAreaYes.Checked || !this.rb_LocalBankYes.Checked) ? ((!this.rb_LocalAreaYes.Checked && !this.rb_LocalBankYes.Checked) ? 2 : 0) : 4) : 1) : 0)
			};
		}

		/// <summary>
		/// The area pair sits in panel1 and the bank pair sits on the form, so each pair is
		/// mutually exclusive only within itself. The null branch picks Yes for both pairs, sets
		/// the currency to the RMB name and sets the index to "0".
		/// </summary>
		private void SetRecordToUI(Record value)
		{
			if (value == null)
			{
				this.cb_PayerName.Text = string.Empty;
				this.cb_ReceiverName.Text = string.Empty;
				this.cb_PayerName.SelectedIndex = -1;
				this.cb_ReceiverName.SelectedIndex = -1;
				this.lb_Index.Text = "0";
				this.tb_Area.Text = string.Empty;
				this.cb_Provience.Text = string.Empty;
				this.rb_LocalAreaNo.Checked = false;
				this.rb_LocalAreaYes.Checked = true;
				this.rb_LocalBankNo.Checked = false;
				this.rb_LocalBankYes.Checked = true;
				this.tb_Money.Text = string.Empty;
				this.tb_ReceiverBank.Text = string.Empty;
				this.tb_UsedFor.Text = string.Empty;
				this.cb_Currency.Text = CommonLib.GetCurrencyName("RMB");
				this.cb_PayerAccount.Text = string.Empty;
				this.cb_ReceiverAccount.Text = string.Empty;
			}
			else
			{
				this.cb_ReceiverName.Text = value.ReceiverName;
				this.cb_PayerName.Text = value.PayerName;
				this.lb_Index.Text = value.Index.ToString();
				this.tb_Area.Text = value.ReceiverCity;
				// The record stores a province code, while the combo box shows the matching name.
				this.cb_Provience.Text = CommonLib.GetProvinceName(value.ReceiverProvince);
				this.tb_Money.Text = value.DecimalAmount;
				this.tb_ReceiverBank.Text = value.ReceiverBank;
				this.tb_UsedFor.Text = value.Purpose;
				this.cb_Currency.Text = value.CurrencyName;
				this.cb_PayerAccount.Text = value.PayerAccount;
				this.cb_ReceiverAccount.Text = value.ReceiverAccount;
				this.rb_LocalBankNo.Checked = !value.IsSameBank;
				this.rb_LocalBankYes.Checked = value.IsSameBank;
				this.rb_LocalAreaNo.Checked = !value.IsSameCity;
				this.rb_LocalAreaYes.Checked = value.IsSameCity;
			}
		}

		public void initUI()
		{
			this.SetRecordToUI(null);
		}

		/// <summary>
		/// Payers and receivers are reduced to the first entry for each name. For example, A/acct1,
		/// A/acct2 and B/acct3 list only A and B. Picking A then lists acct1 and acct2 in the
		/// account box.
		/// </summary>
		private void RefreshData()
		{
			this.UIRecord = new Record();
			this.cb_Provience.DataSource = CommonLib.ProvinceNameArray;
			this.cb_Provience.SelectedItem = "广东";
			this.cb_Currency.DataSource = CommonLib.CurrTypeNameArray;
			this.cb_Currency.Text = CommonLib.GetCurrencyName("RMB");
			this.tb_MoneyUCase.Text = string.Empty;
			// The account list is cleared here, and the name box's change handlers fill it with
			// the accounts for the chosen name.
			this.cb_PayerAccount.DataSource = null;
			List<Payer> payers = Store.Current.PayerStore.Refresh();
			List<Payer> uniquePayers = new List<Payer>();
			List<string> payerNames = new List<string>();
			foreach (Payer payer in payers)
			{
				if (!payerNames.Contains(payer.Name))
				{
					payerNames.Add(payer.Name);
					uniquePayers.Add(payer);
				}
			}
			this.cb_PayerName.DataSource = uniquePayers;
			this.cb_ReceiverAccount.DataSource = null;
			List<Receiver> receivers = Store.Current.ReceiverStore.Refresh();
			List<Receiver> uniqueReceivers = new List<Receiver>();
			List<string> receiverNames = new List<string>();
			foreach (Receiver receiver in receivers)
			{
				if (!receiverNames.Contains(receiver.Name))
				{
					receiverNames.Add(receiver.Name);
					uniqueReceivers.Add(receiver);
				}
			}
			this.cb_ReceiverName.DataSource = uniqueReceivers;
			this.tb_Area.Text = "深圳";
		}

		/// <summary>
		/// Reloads the payer store and keeps the payers whose Name exactly equals the box text. The
		/// match is case-sensitive, and no match leaves an empty account list.
		/// </summary>
		private void cb_PayerName_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.cb_PayerAccount.SelectedItem = this.cb_PayerName.SelectedItem;
			List<Payer> payers = Store.Current.PayerStore.Refresh();
			List<Payer> matches = new List<Payer>();
			foreach (Payer payer in payers)
			{
				if (payer.Name.Equals(this.cb_PayerName.Text))
				{
					matches.Add(payer);
				}
			}
			this.cb_PayerAccount.DataSource = matches;
		}

		private void cb_PayerAccount_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void cb_ReceiverName_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.ChangeReceiver(this.cb_ReceiverName.SelectedItem);
			List<Receiver> receivers = Store.Current.ReceiverStore.Refresh();
			List<Receiver> matches = new List<Receiver>();
			foreach (Receiver receiver in receivers)
			{
				if (receiver.Name.Equals(this.cb_ReceiverName.Text))
				{
					matches.Add(receiver);
				}
			}
			this.cb_ReceiverAccount.DataSource = matches;
		}

		private void cb_ReceiverAccount_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Anything that is not a Receiver, including null, leaves the fields untouched.
		/// </summary>
		private void ChangeReceiver(object receiver)
		{
			Receiver selected = receiver as Receiver;
			if (selected != null)
			{
				this.cb_ReceiverName.SelectedItem = selected;
				this.tb_Area.Text = selected.City;
				this.cb_Provience.Text = selected.ProvinceName;
				this.rb_LocalAreaNo.Checked = !selected.IsSameCity;
				this.rb_LocalAreaYes.Checked = selected.IsSameCity;
				this.rb_LocalBankNo.Checked = !selected.IsSameBank;
				this.rb_LocalBankYes.Checked = selected.IsSameBank;
				this.tb_ReceiverBank.Text = selected.Bank;
			}
		}

		/// <summary>
		/// Every part of the pattern is optional and it is anchored only at the start, so it
		/// matches any text. The clearing branch is reached only for empty text, and text that is
		/// not a number fails in double.Parse and lands in the catch.
		/// </summary>
		private void tb_Money_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if (this.tb_Money.Text == string.Empty || !Regex.IsMatch(this.tb_Money.Text, "^\\d*\\.?\\d{0,2}"))
				{
					this.tb_Money.Text = string.Empty;
					this.tb_MoneyUCase.Text = string.Empty;
				}
				else
				{
					int caret = this.tb_Money.SelectionStart;
					string text = this.tb_Money.Text;
					// Keeps at most two decimal places and moves the caret to the end. For
					// example, "12.345" becomes "12.34" with the caret at 5.
					if (text.IndexOf(".") >= 0 && text.Substring(text.IndexOf(".")).Length > 3)
					{
						text = text.Substring(0, text.IndexOf(".") + 3);
						caret = text.Length;
					}
					if (text == ".")
					{
						text = "0.00";
					}
					double amount = double.Parse(text);
					// At zero the text box is left as it is and the uppercase amount is cleared.
					if (amount != 0.0)
					{
						this.tb_Money.Text = text;
						if (caret == text.Length)
						{
							this.tb_Money.SelectionStart = text.Length;
						}
						else
						{
							this.tb_Money.SelectionStart = caret;
						}
						this.tb_MoneyUCase.Text = MoneyUtils.NumToChar(amount);
					}
					else
					{
						this.tb_MoneyUCase.Text = string.Empty;
					}
				}
			}
			catch (Exception)
			{
				Alert.Show("金额格式输入错误，请重新输入");
				this.tb_Money.Text = string.Empty;
			}
		}

		/// <summary>
		/// Formats with "N", which gives two decimals and group separators in the current culture.
		/// For example, "1234.5" becomes "1,234.50", and blank text becomes "0.00". The resulting
		/// TextChanged then parses it again.
		/// </summary>
		private void tb_Money_Leave(object sender, EventArgs e)
		{
			double amount = 0.0;
			string text = this.tb_Money.Text;
			if (!StringUtils.isBlank(text) && Regex.IsMatch(this.tb_Money.Text, "^(\\d*\\.)?\\d{0,2}"))
			{
				if (text == ".")
				{
					text = "0.00";
				}
				amount = double.Parse(text);
			}
			this.tb_Money.Text = amount.ToString("N");
		}

		/// <summary>
		/// Runs while the user types, so a typed name that matches stored payers fills the account
		/// list. DisplayMember is set again after each rebinding.
		/// </summary>
		private void cb_PayerName_TextChanged(object sender, EventArgs e)
		{
			this.cb_PayerAccount.SelectedItem = this.cb_PayerName.SelectedItem;
			List<Payer> payers = Store.Current.PayerStore.Refresh();
			List<Payer> matches = new List<Payer>();
			foreach (Payer payer in payers)
			{
				if (payer.Name.Equals(this.cb_PayerName.Text))
				{
					matches.Add(payer);
				}
			}
			this.cb_PayerAccount.DataSource = matches;
			this.cb_PayerAccount.DisplayMember = "Account";
		}

		/// <summary>
		/// Uses SelectedItem, not the typed text, to fill receiver details. Typing a name alone
		/// fills only the account list.
		/// </summary>
		private void cb_ReceiverName_TextChanged(object sender, EventArgs e)
		{
			this.ChangeReceiver(this.cb_ReceiverName.SelectedItem);
			List<Receiver> receivers = Store.Current.ReceiverStore.Refresh();
			List<Receiver> matches = new List<Receiver>();
			foreach (Receiver receiver in receivers)
			{
				if (receiver.Name.Equals(this.cb_ReceiverName.Text))
				{
					matches.Add(receiver);
				}
			}
			this.cb_ReceiverAccount.DataSource = matches;
			this.cb_ReceiverAccount.DisplayMember = "Account";
		}

		private void bt_queryPayer_Click(object sender, EventArgs e)
		{
			this._queryDialog = new QueryDialog(this, QueryDialog.QUERY_PAYER);
			this._queryDialog.ShowDialog();
			this._queryDialog.Dispose();
		}

		private void bt_queryReceiver_Click(object sender, EventArgs e)
		{
			this._queryDialog = new QueryDialog(this, QueryDialog.QUERY_RECEIVER);
			this._queryDialog.ShowDialog();
			this._queryDialog.Dispose();
		}

		/// <summary>
		/// Assigning Text raises cb_PayerName_TextChanged, which rebuilds the payer account list
		/// for this name.
		/// </summary>
		public void setPayerName(string name)
		{
			this.cb_PayerName.Text = name;
		}

		public void setReceiverName(string name)
		{
			// Clearing first means the text changes to name even if it already held that value.
			// The change handler then fills the receiver fields and accounts for it.
			this.cb_ReceiverName.Text = string.Empty;
			this.cb_ReceiverName.Text = name;
		}
	}
}
