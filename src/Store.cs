/*
 * One shared instance owns the payer, receiver and record stores. The payer and receiver stores
 * call back into Save, which renumbers both lists and rewrites a single account file. Initinal
 * fills both stores from that file.
 */
namespace PriviLor
{
    public class Store
    {

        public static Store Current = new Store();
        private Store()
        {
            // Field initializers run before this body, so ExeFilePath receives the bare file name.
            AccountFileName = Utility.ExeFilePath(AccountFileName);
            PayerStore = new PayerStore(Save);
            ReceiverStore = new ReceiverStore(Save);
            // Built without a callback, so record changes never reach the account file.
            RecordStore = new RecordStore();

        }

        /// <summary>
        /// 账号文件名
        /// </summary>
        public string AccountFileName = "BPAccountList.xml";

        /// <summary>
        /// 付款人维护对象
        /// </summary>
        public PayerStore PayerStore;

        /// <summary>
        /// 收款人维护对象
        /// </summary>
        public ReceiverStore ReceiverStore;

        /// <summary>
        /// 付款记录
        /// </summary>
        public RecordStore RecordStore;

        /// <summary>
        /// 初始化
        /// </summary>
        public void Initinal()
        {
            string accountListText = Utility.FromFile(AccountFileName);
            // Empty text leaves both stores as they are.
            if (string.IsNullOrEmpty(accountListText))
            {
                return; 
            }
            AccountList list = Utility.Deserialize<AccountList>(accountListText);
            PayerStore.ImportDataList(list);
            ReceiverStore.ImportDataList(list);
        }

        /// <summary>
        /// 保存
        /// </summary>
        public void Save()
        {
            AccountList list = new AccountList();
            // Refresh renumbers each list before it is serialised, so every saved change also
            // brings the indexes back in line with the positions.
            list.PayerList = PayerStore.Refresh();
            list.ReveiverList = ReceiverStore.Refresh();
            string accountListText = Utility.Serialize<AccountList>(list);
            Utility.ToFile(AccountFileName, accountListText);
        }

    }
}
