/*
 * Checks XML against an XSD schema and tests whether a file or in-memory string is well-formed
 * XML. validate streams the whole file through a validating reader. Its event handler records
 * failures in two static fields that every call shares. validate resets those fields first and
 * afterwards reports them as a Hashtable: key "1" with the message, or key "0" with an empty
 * string.
 */
using System;
using System.Xml;
using System.Collections;

using System.Windows.Forms;

namespace PriviLor
{
    /**
     * xml文档验证工具类
     * */
    public class XmlValidationUtils
    {

        //验证预处理xml是否符合xsd规则
        public static Hashtable validate(string xmlFileName,string xsdFileName)
        {

            // These fields persist between calls, so without this reset an earlier failure would
            // mark a valid file invalid.
            isValid = true;
            errorInfo = string.Empty;
            

            //创建XmlTextReader对象
            XmlTextReader textReader = new XmlTextReader(xmlFileName);
            //创建XmlValidatingReader对象
            XmlValidatingReader validatingReader = new XmlValidatingReader(textReader);

            //创建XmlSchemaCollection对象
            System.Xml.Schema.XmlSchemaCollection schemaCollection =
                                       new System.Xml.Schema.XmlSchemaCollection();
            //向集合中添加Schemas,此处的参数URI是不重要的，不等于targetNamespace
            schemaCollection.Add("", Application.StartupPath + "\\" + xsdFileName);

            //为XmlValidatingReader对象的Schemas属性赋值，即验证时要用到的Schemas
            validatingReader.Schemas.Add(schemaCollection);
            //设置验证类型为Schema验
            validatingReader.ValidationType = ValidationType.Schema;

            //定义验证事件
            validatingReader.ValidationEventHandler += 
                new System.Xml.Schema.ValidationEventHandler(vCallback);

            //逐个验证xml元素的属性值
            try
            {
                // Reading drives the validation, and schema problems go to vCallback. Malformed
                // XML instead throws out of validate once the reader is closed.
                while (validatingReader.Read()) { }
            }
            finally
            {
                // Closing the validating reader closes the text reader too and releases the file,
                // so it can be saved over again.
                validatingReader.Close();
            }

            Hashtable hash = new Hashtable();
            if (!isValid)
            {
                hash.Add("1", errorInfo);
            }
            else
            {
                hash.Add("0", "");

            }
            return hash;
        }
        //验证事件处理逻辑
        private static void vCallback(object sender,
             System.Xml.Schema.ValidationEventArgs args)
        {
            // Warnings also mark the file invalid. Each event overwrites errorInfo, so only the
            // last message reaches the result.
            isValid = false;
            if (args.Severity == System.Xml.Schema.XmlSeverityType.Warning)
            {
                errorInfo = "Validation Warning:   " + args.Message;
            }
            else
            {
                //异常输出

                errorInfo = "Validation Error:   " + args.Message;

            }

        }

        /**
         * 检查文件的xml格式是否合法
         * */
        public static bool isWellFormedXmlFile(string fileName)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // A null resolver keeps the load from fetching external resources such as
                // referenced DTDs or entities.
                doc.XmlResolver = null;
                doc.Load(fileName);
                return true;
            }
            catch
            {
                // Any failure, including a missing file as well as a parse error, is reported as
                // false.
                return false;
            }
        }

        //检查内存字符串的格式是否正确
        public static bool isWellFormedXml(string content)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(content);
                return true;
            }
            catch
            {
                return false;
            }

        }
        //定义标记变量
        static Boolean isValid = true;
        static string errorInfo = string.Empty;

        //定义静态变量，记载xsd文件名称
        public static string BATCH_TRANSFER_ORDER_XSD = "PBBatchTemplate.xsd";
        /// <summary>
        /// The payer and receiver schema names point to the same XSD file.
        /// </summary>
        public static string PAYER_XSD = "MaintainTemplate.xsd";
        public static string RECEIVER_XSD = "MaintainTemplate.xsd";

    }
}
