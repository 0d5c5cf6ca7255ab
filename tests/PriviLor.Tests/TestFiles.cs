/*
 * Helpers for tests that need a scratch folder or a sample transfer record.
 */
using System;
using System.IO;

namespace PriviLor.Tests
{
    static class TestFiles
    {
        public static string NewFolder()
        {
            // The GUID in "N" form gives each call its own folder name. The folder is not deleted
            // here.
            string dir = Path.Combine(Path.GetTempPath(), "PriviLor.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static Record NewRecord(string amount)
        {
            // Every field except Amount is fixed, so records made here differ only by the amount
            // string passed in.
            return new Record
            {
                Currency = "RMB", Date = "20261214", Amount = amount,
                PayerAccount = "6222001", PayerName = "张三",
                ReceiverAccount = "6222002", ReceiverName = "李四", ReceiverBank = "招商银行",
                ReceiverProvince = "44", ReceiverCity = "深圳", ReceiverAccountType = 4, Purpose = "货款"
            };
        }
    }
}
