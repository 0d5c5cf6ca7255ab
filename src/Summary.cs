using System;
using System.Xml;
using System.Xml.Serialization;

namespace PriviLor
{
    /// <summary>
    /// 批量转账总信息
    /// </summary>
    [Serializable]
    [XmlType(TypeName = "Summary")]
    public class Summary : Entity
    {
        /// <summary>
        /// 批量转账日期
        /// </summary>
        [XmlAttribute("Date")]
        public String Date { get; set; }

        /// <summary>
        /// 批量转账总金额
        /// </summary>
        [XmlAttribute("SumMoney")]
        public String SumMoney { get; set; }

        /// <summary>
        /// 批量转账总笔数
        /// </summary>
        [XmlAttribute("SumRecords")]
        public Int32 SumRecords { get; set; }
    }
}
