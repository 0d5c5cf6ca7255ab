/*
 * Appends lines of the form time[tag]:message to a log file named by date, in the system default
 * encoding, while _isPrintInfo is true. The name is fixed when the class is first used, and as a
 * relative path it resolves against the working directory.
 */
using System;
using System.IO;
using System.Text;


namespace PriviLor
{
    public class Log
    {
        public static string logFileName = DateTime.Now.ToString("yyyyMMdd") + ".log";
        public static bool _isPrintInfo = true;

        public static void info(string tag, string message)
        {
            if (_isPrintInfo)
            {
                File.AppendAllText(logFileName, String.Format("{0}[{1}]:{2} \n", DateTime.Now, tag, message), Encoding.Default); 
            }            
        }
    }
}
