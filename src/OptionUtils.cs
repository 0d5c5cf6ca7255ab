/*
 * Keeps one shared XmlDocument for Option.xml in the working directory and reads or writes the
 * Value attribute of /Option/SaveFilePath/BPFilePath. Each read or write reloads the document
 * first, so SaveOption writes whatever was last loaded.
 */
using System.Xml;

namespace PriviLor
{
    public static class OptionUtils
    {
        public const string OptionFileName = "Option.xml";
        //保存各种路径配置
        public static XmlDocument XmlDoc = new XmlDocument();
        //保存文件文件路径
        public const string BPFilePathNode = "/Option/SaveFilePath/BPFilePath";
        public const string BPFilePathAttrValue = "Value";

        /// <summary>
        /// 保存配置
        /// </summary>
        public static void SaveOption()
        {
            XmlDoc.Save(OptionFileName);          
        }

        /// <summary>
        ///  读取文件保存路径
        /// </summary>
        /// <returns></returns>
        public static string ReadSavePath()
        {
            try
            {
                OptionUtils.XmlDoc.Load(OptionUtils.OptionFileName);
                // The file must contain the BPFilePath node; if it does not, xe is null and
                // reading the attribute throws an exception that the handler below does not catch.
                XmlElement xe = (XmlElement)OptionUtils.XmlDoc.SelectSingleNode(OptionUtils.BPFilePathNode);
                return xe.GetAttribute(OptionUtils.BPFilePathAttrValue);
            }
            catch (System.IO.FileNotFoundException)
            {
                // A missing file gives an empty path instead of an error.
                return string.Empty;
            }
        }

        /// <summary>
        /// 写入路径配置信息
        /// </summary>
        /// <param name="value"></param>
        public static void WriteSavePath(string value)
        {
            try
            {
                // When the file is missing, nothing is created, the path is not saved and the
                // user is told so.
                OptionUtils.XmlDoc.Load(OptionUtils.OptionFileName);
                XmlElement xe = (XmlElement)OptionUtils.XmlDoc.SelectSingleNode(OptionUtils.BPFilePathNode);
                // Only this attribute changes; the other content of the loaded file is written
                // back with it.
                xe.SetAttribute(OptionUtils.BPFilePathAttrValue, value);
                SaveOption();
            }
            catch (System.IO.FileNotFoundException ex)
            {
                Alert.Show(ex.Message);
                return;
            }
        }
    }
}
