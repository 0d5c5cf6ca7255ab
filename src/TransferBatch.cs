/*
 * Root of a batch transfer file, written as a PBBatchFile element with the running assembly's
 * version as versionFlag, a Summary element and the records under RecordList. The list starts
 * empty; Summary starts null, and XmlSerializer leaves a null Summary out.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Reflection;

namespace PriviLor
{
    /// <summary>
    /// 批量转账文件
    /// </summary>
    [Serializable]
    [XmlType(TypeName = "PBBatchFile")]
    public class TransferBatch : Entity
    {
        public TransferBatch()
        {
            TransferList = new List<Record>();
            VersionFlag = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        /// <summary>
        /// 版本标记
        /// </summary>
        [XmlAttribute("versionFlag")]
        public String VersionFlag { get; set; }

        /// <summary>
        /// 批量转账总信息
        /// </summary>
        public Summary Summary { get; set; }

        /// <summary>
        /// 转账记录列表
        /// </summary>
        [XmlArray("RecordList", IsNullable = false)]
        [XmlArrayItem("Record", IsNullable = false)]
        public List<Record> TransferList { get; set; }
    }
}
