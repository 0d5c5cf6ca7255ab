/*
 * Describes one paying account (number, holder name, comment) as attributes of a Payee element in
 * saved account lists; Index comes from Entity and is not serialized.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace PriviLor
{
    /// <summary>
    /// 付款方信息
    /// </summary>
    [Serializable]
    [XmlType(TypeName = "Payee")]
    public class Payer : Entity
    {
        /// <summary>
        /// 个人账号
        /// </summary>
        [XmlAttribute("AccNo")]
        public String Account { get; set; }

        /// <summary>
        /// 个人账户名
        /// </summary>
        [XmlAttribute("Name")]
        public String Name { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [XmlAttribute("Comment")]
        public String Comment { get; set; }


        /// <summary>
        /// Debug text without separators, for example Payer[index:0Account:123Name:x].
        /// </summary>
        public override string ToString()
        {
            return "Payer[index:" + this.Index + "Account:" + this.Account + "Name:" + this.Name + "]";
        }
    }
}
