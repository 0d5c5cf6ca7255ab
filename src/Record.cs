/*
 * One transfer in a batch file, written as attributes of a Record element. Amount holds cents as
 * text, as the Excel import produces it. Unserialized properties give the yuan value and display
 * names for the currency, account type and province. Same-city and same-bank answers come from the
 * receiver's account-type flag.
 */
using System;
using System.Xml.Serialization;

namespace PriviLor
{
    [Serializable]
    [XmlType(TypeName = "Record")]
    public class Record : Entity
    {
        /// <summary>
        /// 货币类型
        /// </summary>
        [XmlAttribute("currType")]
        public String Currency { get; set; }
        /// <summary>
        /// 日期 日期格式为“yyyyMMdd”
        /// </summary>
        [XmlAttribute("date")]
        public String Date { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        [XmlAttribute("orderNo")]
        public Int32 OrderNo { get; set; }

        /// <summary>
        /// 付款方账户
        /// </summary>
        [XmlAttribute("cardAccNo")]
        public String PayerAccount { get; set; }

        /// <summary>
        /// 付款账户名
        /// </summary>
        [XmlAttribute("accName")]
        public String PayerName { get; set; }

        /// <summary>
        /// 收款方账户
        /// </summary>
        [XmlAttribute("toCardAccNo")]
        public String ReceiverAccount { get; set; }

        /// <summary>
        /// 收款方账户名
        /// </summary>
        [XmlAttribute("toAccName")]
        public String ReceiverName { get; set; }

        /// <summary>
        /// 收款方账户账户开户行
        /// </summary>
        [XmlAttribute("toBank")]
        public String ReceiverBank { get; set; }


        /// <summary>
        /// 收款方省代码
        /// </summary>
        [XmlAttribute("toProvince")]
        public String ReceiverProvince { get; set; }

        /// <summary>
        /// 收款方市
        /// </summary>
        [XmlAttribute("toCity")]
        public String ReceiverCity { get; set; }

        /// <summary>
        /// 转账标记
        /// </summary>
        [XmlAttribute("toAccFlag")]
        public Int32 ReceiverAccountType { get; set; }


        /// <summary>
        /// 转账金额，以分为单位
        /// </summary>
        [XmlAttribute("tranAmt")]
        public String Amount { get; set; }

        /// <summary>
        /// 转账用途
        /// </summary>
        [XmlAttribute("tranPurpose")]
        public String Purpose { get; set; }

        /// <summary>
        /// 币种名称
        /// </summary>
        [XmlIgnore]
        public String CurrencyName
        {
            get
            {
                return CommonLib.GetCurrencyName(this.Currency);
            }
        }

        /// <summary>
        /// 以元为单位的金额。
        /// </summary>
        [XmlIgnore]
        public String DecimalAmount
        {
            // Parses the cent text, where empty or unparsable text gives 0, then divides by 100
            // and rounds half to even. For example, "1234" gives 12.34 and "1234.5" gives 12.34.
            get { return StringExtension.ToDecimal(Amount).AdjustDecimalPlaces(2).DecimalRound(2).ToString(); }
        }

        /// <summary>
        /// 收款方账户账户类型。
        /// </summary>
        [XmlIgnore]
        public String ReceiverAccountTypeName
        {
            get { return CommonLib.GetTranTypeName(this.ReceiverAccountType); }
        }

        /// <summary>
        /// 收款方省名称。
        /// </summary>
        [XmlIgnore]
        public String ReceiverProvinceName
        {
            get { return CommonLib.GetProvinceName(this.ReceiverProvince); }
        }

        /// <summary>
        ///是否是同城
        /// </summary>
        [XmlIgnore]
        public Boolean IsSameCity
        {
            get
            {
                // The values tested here are 2 and 4; Receiver.IsSameCity tests 5 and 4 instead.
                switch (ReceiverAccountType)
                {
                    case 2:
                        return false;
                    case 4:
                        return false;
                    default:
                        return true;
                }

            }
        }

        /// <summary>
        ///是否是本行
        /// </summary>
        [XmlIgnore]
        public Boolean IsSameBank
        {
            get
            {
                // Flags 0 and 4 count as the same bank here; Receiver.IsSameBank tests 0 and 5.
                switch (ReceiverAccountType)
                {
                    case 0:
                        return true;
                    case 4:
                        return true;
                    default:
                        return false;
                }

            }
        }

        /// <summary>
        /// Debug text showing the index and the payer only.
        /// </summary>
        public override string ToString()
        {
            return "index:" + this.Index + " PayerName:" + this.PayerName + " PayerAccount:" + this.PayerAccount;
        }
    }
}
