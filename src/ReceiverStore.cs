/*
 * Holds receiver entries under the same rules as the payer store, but reads and writes the
 * wrapper's ReveiverList instead.
 */
using System;

namespace PriviLor
{
    /// <summary>
    /// 收款人维护
    /// </summary>
    public class ReceiverStore : DataStore<Receiver, AccountList>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public ReceiverStore(Action saver) :base(saver)
        {
        }

        /// <summary>
        /// 验证收款人名册数据是否合法
        /// </summary>
        public override bool IsValid(Receiver entity)
        {
            // Rejects an entry whose account exactly equals one already stored. IsContain gives
            // the opposite answer for a bare account string.
            foreach (Receiver temp in _datas)
            {
                if (temp.Account == entity.Account)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 导入收款人名册
        /// </summary>
        public override void ImportDataList(AccountList list)
        {
            // The store and the wrapper now share one collection, so a later edit changes both.
            // The early-version alert does not stop the import.
            _datas = list.ReveiverList;
            if (StringUtils.isCurrentVersionEarly(list.VersionFlag))
            {
                Alert.EarlyVersionAlert();
            }
        }

        /// <summary>
        /// 导出收款人名册
        /// </summary>
        public override void ExportDataList(AccountList list)
        {
            list.ReveiverList = _datas;
        }

        #region Public method

        /// <summary>
        /// 检测账号是否已存在于收款人名册中
        /// </summary>
        /// <param name="account">账号</param>
        /// <returns>true存在，false不存在</returns>
        public bool IsContain(string account)
        {
            // A linear scan whose cost grows with the number of receivers; an empty list returns
            // false.
            foreach (Receiver r in _datas)
            {
                if (r.Account == account)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion
    }
}
