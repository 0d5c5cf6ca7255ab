/*
 * Describes a saved payee: account, holder name, bank, province code, city, a numeric account-type
 * flag and further codes, all stored as attributes of a Recee element. Unserialized properties
 * turn the flag into a display name and into same-city and same-bank answers. They also convert
 * the numeric province code to and from a name through CommonLib.
 */
using System;
using System.Xml ;
using System.Xml.Serialization;

namespace PriviLor
{
    [Serializable]
    [XmlType(TypeName = "Recee")]
    public class Receiver : Entity
    {
        /// <summary>
        /// 账户类型（AccountType）的取值
        /// </summary>
        public static class similarType
        {
            /// <summary>
            /// The switches below test these flag values; any other value, such as 2 or 3, falls to
            /// their default branches.
            /// </summary>
            public const int localAccount = 0;
            public const int otherGZBankAccount = 1;
            public const int allGZBankAccount = 4;
            public const int nonlocalAccount = 5;
        }

        /// <summary>
        /// 收款人账号
        /// </summary>
        [XmlAttribute("toAccNo")]
        public String Account { get; set; }

        /// <summary>
        /// 收款人账号名
        /// </summary>
        [XmlAttribute("toAccName")]
        public String Name { get; set; }

        /// <summary>
        /// 收款人账户开户行
        /// </summary>
        [XmlAttribute("toAccBank")]
        public String Bank { get; set; }
        /// <summary>
        /// 收款账户省
        /// </summary>
        [XmlAttribute("toProvince")]
        public Int32 Province { get; set; }
        /// <summary>
        /// 收款账户市
        /// </summary>
        [XmlAttribute("toCity")]
        public String City { get; set; }

        /// <summary>
        /// 转账标记
        /// </summary>
        [XmlAttribute("toAccFlag")]
        public Int32 AccountType { get; set; }


        /// <summary>
        /// 账户类型名称。
        /// </summary>
        [XmlIgnore]
        public String AccountTypeName
        {
            // The display name is looked up by CommonLib from the numeric flag.
            get { return CommonLib.GetAccountType(AccountType); }
        }

        /// <summary>
        /// 收款账户别名
        /// </summary>
        [XmlAttribute("toAccAlias")]
        public String Alias { get; set; }

        /// <summary>
        ///是否是同城
        /// </summary>
        [XmlIgnore]
        public Boolean IsSameCity
        {
            get
            {
                // Only flags 5 and 4 count as another city; every other value, including unlisted
                // ones, counts as the same city.
                switch (AccountType)
                {
                    case similarType.nonlocalAccount:
                        return false;
                    case similarType.allGZBankAccount:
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
                // Flags 0 and 5 count as this bank, and all others do not. For example, flag 5 is
                // the same bank but not the same city, while flag 1 is the same city but another
                // bank.
                switch (AccountType)
                {
                    case similarType.localAccount:
                        return true;
                    case similarType.nonlocalAccount:
                        return true;
                    default:
                        return false;
                }
            }
        }
        [XmlIgnore]
        public string ProvinceName
        {
            get { return CommonLib.GetProvinceName(Province.ToString()); }
            // Setting a name stores the code CommonLib returns for it; only the numeric code is
            // serialized, and reading converts it back.
            set { Province = CommonLib.GetProvinceCode(value); }
        }

        [XmlAttribute("toAccNetCode")]
        public String NetCode { get; set; }

        [XmlAttribute("toAccBankId")]
        public String BankID { get; set; }

        [XmlAttribute("toAccBankId2")]
        public String BankID2 { get; set; }


        /// <summary>
        /// Debug text without separators, for example Receiver[index:0Name:xAccount:123].
        /// </summary>
        public override string ToString()
        {
            return "Receiver[index:" + this.Index + "Name:" + this.Name + "Account:" + this.Account + "]";
        }
    }
}
