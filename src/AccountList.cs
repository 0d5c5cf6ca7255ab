/*
 * Holds a user's saved payer and receiver lists as one XML-serializable object. The constructor
 * starts both lists empty rather than null and stamps the running assembly's version into
 * versionFlag. When XmlSerializer loads a file, it calls this constructor first and then replaces
 * the stamp with the value stored in the file.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Reflection;

namespace PriviLor
{
    /// <summary>
    /// 我的账户和我的收款人列表
    /// </summary>
    [Serializable]
    [XmlType(TypeName = "AccountList")]
    public class AccountList : Entity
    {
        public AccountList()
        {
            PayerList = new List<Payer>();
            ReveiverList = new List<Receiver>();
            VersionFlag = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
        /// <summary>
        /// 版本标记
        /// </summary>
        [XmlAttribute("versionFlag")]
        public String VersionFlag { get; set; }


        /// <summary>
        /// The element names PayeeList/Payee and ReceeList/Recee are what files contain, so
        /// renaming them stops existing files from filling these lists.
        /// </summary>
        [XmlArray("PayeeList", IsNullable = false)]
        [XmlArrayItem("Payee", IsNullable = false)]
        public List<Payer> PayerList { get; set; }

        [XmlArray("ReceeList", IsNullable = false)]
        [XmlArrayItem("Recee", IsNullable = false)]
        public List<Receiver> ReveiverList { get; set; }
    }
}
