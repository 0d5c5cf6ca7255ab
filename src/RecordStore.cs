/*
 * Holds transfer records without a save callback, so changes stay in memory until Export writes a
 * batch file. Amounts gain two decimal places on import and lose them on export.
 */
using System;
using System.Windows.Forms;

namespace PriviLor
{
    /// <summary>
    /// 付款记录维护
    /// </summary>
    public class RecordStore : DataStore<Record, TransferBatch>
    {
        /// <summary>
        /// 验证付款记录数据是否合法
        /// </summary>
        public override bool IsValid(Record entity)
        {
            // Add accepts every record, and its Save call does nothing because no callback was
            // given.
            return true;
        }

        /// <summary>
        /// 导入付款记录
        /// </summary>
        public override void ImportDataList(TransferBatch list)
        {
            _datas = list.TransferList;

            //兼容角分的数据不足
            foreach (Record data in _datas)
            {
                // Pads amounts that have no point, so "150" becomes "150.00"; amounts that already
                // contain one are kept as read.
                if (data.Amount.IndexOf('.') < 0)
                {
                    data.Amount = data.Amount + ".00";
                }
            }
            if (StringUtils.isCurrentVersionEarly(list.VersionFlag))
            {
                Alert.EarlyVersionAlert();
            }
        }

        /// <summary>
        /// 导出付款记录
        /// </summary>
        public override void ExportDataList(TransferBatch list)
        {
            // The batch shares the store's list, so the trimming below also changes the in-memory
            // amounts; after an export, "150.75" stays "150" in the store.
            list.TransferList = _datas;

            //去掉角分
            int i = 1;
            foreach (Record data in list.TransferList)
            {
                // Cuts everything after the first point, so "150.75" becomes "150", and numbers
                // every record 1..n in list order, trimmed or not.
                if (data.Amount.IndexOf('.') > 0)
                {
                    data.Amount = data.Amount.Substring(0, data.Amount.IndexOf('.'));
                }
                data.OrderNo = i;
                i++;
            }

            // Built after the trimming, so the total sums the cut amounts: "150.75" and "20.50"
            // give 170. SumRecords is the store's count.
            list.Summary = new Summary()
            {
                Date = DateTime.Now.ToString("yyyyMMdd"),
                SumMoney = TotalAmountForSave(),
                SumRecords = Count()
            };
        }

        #region Pubic method

        /// <summary>
        /// 总付款金额
        /// </summary>
        /// <returns></returns>
        public string TotalAmount()
        {
            decimal total = 0.00M;
            foreach (Record t in _datas)
            {
                total += t.Amount.ToDecimal();
            }
            // Unlike TotalAmountForSave, the sum passes through AdjustDecimalPlaces(2) before it
            // is formatted.
            return total.AdjustDecimalPlaces(2).ToString();
        }

        /// <summary>
        /// 总付款金额
        /// </summary>
        /// <returns></returns>
        public string TotalAmountForSave()
        {
            decimal total = 0.00M;
            foreach (Record t in _datas)
            {
                total += t.Amount.ToDecimal();
            }
            return (total.ToString());
        }
        #endregion
    }
}
