/*
 * File and XML helpers that all use one GB2312 encoding. ToFile and FromFile write and read text
 * in it. Serialize produces XML whose bytes and declaration use it, and Deserialize encodes the
 * text back to those bytes before parsing, so a string written by Serialize and saved with ToFile
 * can be read back with FromFile and Deserialize.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace PriviLor
{
    public class Utility
    {
        /// <summary>
        /// Shared by every method here, so changing it changes both the files written and how
        /// existing files are read.
        /// </summary>
        public static Encoding DefaultEncoding = Encoding.GetEncoding("GB2312");

        public static void ToFile(String fileName, String content)
        {
            File.WriteAllText(fileName, content, DefaultEncoding);
        }

        public static String FromFile(String fileName)
        {
            // A missing file gives an empty string, which Deserialize turns into null.
            if (!File.Exists(fileName))
                return String.Empty;

            return File.ReadAllText(fileName, DefaultEncoding);
        }

        public static String ExeDirectory()
        {
            // The application's base directory, as opposed to the working directory that the
            // relative names in Log and OptionUtils resolve against.
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        public static String ExeFilePath(string fileName)
        {
            return Path.Combine(Utility.ExeDirectory(), fileName);
        }

        /// <summary>
        /// 将对象序列化为XML报文，对象不能为null。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static String Serialize<T>(T obj)
        {
            XmlSerializer x = new XmlSerializer(typeof(T));
            var nsSer = new XmlSerializerNamespaces();
            // Mapping the empty prefix to the empty namespace keeps the xmlns:xsi and xmlns:xsd
            // declarations off the root element.
            nsSer.Add("", "");
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = DefaultEncoding;
            settings.Indent = true;
            settings.ConformanceLevel = ConformanceLevel.Auto;
            byte[] xmlByteArray = null;
            using (var ms = new MemoryStream())
            {
                // Written through a GB2312 StreamWriter: Mono's encoder fails when the XmlWriter
                // encodes to the stream itself. The declaration takes the writer's encoding.
                XmlWriter writer = XmlWriter.Create(new StreamWriter(ms, DefaultEncoding), settings);
                x.Serialize(writer, obj, nsSer);
                // Flushing moves the XmlWriter's and the StreamWriter's buffers into ms before
                // ToArray; without it the array could be short or empty.
                writer.Flush();
                xmlByteArray = ms.ToArray();

            }
            // The bytes are decoded with the same encoding to return the XML as a string.
            return DefaultEncoding.GetString(xmlByteArray);
        }


        public static T Deserialize<T>(String content) where T : class
        {
            // Blank content, null included, gives null instead of an exception.
            if (!StringUtils.isBlank(content))
            {
                XmlSerializer x = new XmlSerializer(typeof(T));
                // Re-encoding with GB2312 gives the parser bytes that match the encoding named in
                // the declaration Serialize writes.
                byte[] xmlByteArray = DefaultEncoding.GetBytes(content);

                using (var ms = new MemoryStream(xmlByteArray))
                {
                    // Malformed XML, or a root element that does not match T, makes Deserialize
                    // throw InvalidOperationException.
                    return x.Deserialize(ms) as T;
                }
            }
            else
            {
                return null;
            }

        }
    }
}
