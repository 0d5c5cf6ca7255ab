/*
 * Keeps payer entries unique by account and exchanges them with the payer collection of an
 * account-list wrapper.
 */
using System;

namespace PriviLor
{
    /// <summary>
    /// 付款人信息维护
    /// </summary>
    public class PayerStore : DataStore<Payer, AccountList>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public PayerStore(Action saver) :base(saver)
        {
        }

        /// <summary>
        /// 验证付款人名册数据是否合法
        /// </summary>
        public override bool IsValid(Payer entity)
        {
            // Accounts are compared with ordinal string equality, so an entry that differs only in
            // case or spacing counts as new.
            foreach (Payer temp in _datas)
            {
                if (temp.Account == entity.Account)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 导入付款人信息
        /// </summary>
        public override void ImportDataList(AccountList list)
        {
            // Adopts the wrapper's collection itself rather than copying it. An early version flag
            // only raises an alert, and the import still stands.
            _datas = list.PayerList;
            if (StringUtils.isCurrentVersionEarly(list.VersionFlag))
            {
                Alert.EarlyVersionAlert();
            }
        }

        /// <summary>
        /// 导出付款人信息
        /// </summary>
        public override void ExportDataList(AccountList list)
        {
            // Hands the live list to the wrapper, so serialising the wrapper writes the current
            // entries.
            list.PayerList = _datas;
        }

        /// <summary>
        /// 检测账号是否已存在于付款人名册中
        /// </summary>
        /// <param name="account">账号</param>
        /// <returns>true存在，false不存在</returns>
        public bool IsContain(string account)
        {
            foreach (Payer p in _datas)
            {
                if (p.Account == account)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
