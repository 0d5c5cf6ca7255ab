/*
 * Base of the serializable entities, giving each a row index that XmlSerializer skips.
 */
using System;
using System.Xml.Serialization;

namespace PriviLor
{
    public class Entity
    {
        /// <summary>
        /// 序号
        /// </summary>
        [XmlIgnore]
        public Int32 Index { get; set; }
    }
}
