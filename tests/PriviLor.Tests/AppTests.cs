/*
 * UI-level tests for the main window, the settings and about dialogs, amount capitals, and Excel
 * import and export. Every test gets its own folder and a fresh RecordStore in the shared
 * Store.Current. Parallel runs are disabled for the whole assembly because these tests and the
 * other test classes share that object, MainForm's static saved flag and the current directory.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using PriviLor.Dialogs;
using PriviLor.Helper;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PriviLor.Tests
{
    public class AppTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder, which
        /// Dispose removes with its contents.
        /// </summary>
        private readonly string _dir = TestFiles.NewFolder();

        public AppTests()
        {
            // Points the account file into the test folder, so nothing saved reaches another
            // test's file.
            Store.Current.AccountFileName = Path.Combine(_dir, "BPAccountList.xml");
            Store.Current.RecordStore = new RecordStore();
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        [Fact]
        public void MainWindowOpensWithBothTabsAndCloses()
        {
            // IsSaved is static, so any saved state left by another test is reset first.
            MainForm.SetSaved();
            using (MainForm form = new MainForm())
            {
                form.Show();
                // Lets the shown window process its pending messages before its controls are
                // inspected.
                Application.DoEvents();
                TabControl tabs = form.Controls.OfType<TabControl>().Single();
                Assert.Equal(new[] { "批量转帐", "名册维护" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                Assert.IsType<TransferContainer>(tabs.TabPages[0].Controls[0]);
                Assert.NotNull(form.Icon);

                Store.Current.RecordStore.Add(TestFiles.NewRecord("123450"));
                // MenuStrip and StatusStrip both derive from ToolStrip, so both must be excluded
                // for Single to find the toolbar.
                ToolStrip toolbar = form.Controls.OfType<ToolStrip>().Single(t => !(t is MenuStrip) && !(t is StatusStrip));
                toolbar.Items.Cast<ToolStripItem>().Single(i => i.Text == "新建").PerformClick();
                Assert.Equal(0, Store.Current.RecordStore.Count());
                // 新建 emptied the store, and the third status item reports the count.
                Assert.EndsWith("总笔数：  0", form.Controls.OfType<StatusStrip>().Single().Items[2].Text);

                form.Close();
                Assert.False(form.Visible);
            }
        }

        [Fact]
        public void SettingsKeepTheSaveFolderInOptionXml()
        {
            string workingDirectory = Environment.CurrentDirectory;
            // Works on a copy of Option.xml in the test folder, with the current directory set
            // there; the test relies on this so that OptionUtils reads and writes the copy. The
            // finally block restores the directory.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, OptionUtils.OptionFileName), Path.Combine(_dir, OptionUtils.OptionFileName));
            Environment.CurrentDirectory = _dir;
            try
            {
                using (Option option = new Option())
                {
                    option.Show();
                    TextBox path = option.Controls.OfType<TextBox>().Single();
                    Assert.Equal("", path.Text);
                    path.Text = _dir;
                    // AcceptButton is the OK button, so this writes the path and closes the
                    // dialog; the path is then read back from the file.
                    option.AcceptButton.PerformClick();
                }
                Assert.Equal(_dir, OptionUtils.ReadSavePath());
            }
            finally
            {
                Environment.CurrentDirectory = workingDirectory;
            }
        }

        [Fact]
        public void AboutShowsTheVersionAndClosesOnOk()
        {
            using (AboutInfo about = new AboutInfo())
            {
                about.Show();
                // The label reads 版本： followed by the version, so only its end is compared.
                Assert.Contains(about.Controls.OfType<Label>(), l => l.Text.EndsWith(typeof(MainForm).Assembly.GetName().Version.ToString()));
                about.AcceptButton.PerformClick();
                Assert.False(about.Visible);
            }
        }

        /// <summary>
        /// The cases cover zero runs inside the number (1010.01), whole amounts that end in 整, and
        /// an amount with only fen.
        /// </summary>
        [Theory]
        [InlineData(1234.56, "壹仟贰佰叁拾肆元伍角陆分")]
        [InlineData(100, "壹佰元整")]
        [InlineData(1010.01, "壹仟零壹拾元零壹分")]
        [InlineData(100000000, "壹亿元整")]
        [InlineData(0.05, "伍分")]
        public void MoneyInChineseCapitals(double money, string expected)
        {
            Assert.Equal(expected, MoneyUtils.NumToChar(money));
        }

        [Fact]
        public void ExcelOrdersAreImportedAfterTheHeaderRow()
        {
            string file = Path.Combine(_dir, "orders.xls");
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            string[] header = { "金额", "付款账号", "付款人", "收款账号", "收款人", "开户行", "省", "市", "类型", "用途" };
            // Row 0 holds the ten column names; the order data starts in row 1.
            IRow row = sheet.CreateRow(0);
            for (int i = 0; i < header.Length; i++)
            {
                row.CreateCell(i).SetCellValue(header[i]);
            }
            row = sheet.CreateRow(1);
            row.CreateCell(0).SetCellValue(12.5);
            string[] text = { "6222001", "张三", "6222002", "李四", "招商银行", "广东省", "深圳", "跨行异地", "货款" };
            for (int i = 0; i < text.Length; i++)
            {
                row.CreateCell(i + 1).SetCellValue(text[i]);
            }
            using (FileStream fs = File.Create(file))
            {
                book.Write(fs);
            }

            // Only one record comes back, so the header row was not read as an order.
            Record record = ExcelUtils.LoadFromExcel(file, new ProgressBar()).Single();

            // 12.5 yuan is stored as 1250 fen, and the currency, which the sheet does not contain,
            // comes back as RMB.
            Assert.Equal("1250", record.Amount);
            Assert.Equal("RMB", record.Currency);
            Assert.Equal("张三", record.PayerName);
            // The sheet says 广东省, yet the record holds the code 44.
            Assert.Equal("44", record.ReceiverProvince);
            // 跨行异地 maps to 2, as in CommonLib.TranTypeCodeArray.
            Assert.Equal(2, record.ReceiverAccountType);
            Assert.Equal("货款", record.Purpose);
        }

        [Fact]
        public void GridIsExportedToExcel()
        {
            Store.Current.RecordStore.Add(TestFiles.NewRecord("123450"));
            using (Form form = new Form())
            {
                // The container is hosted in a shown form, so its grid exists on screen before
                // RefreshData fills it.
                TransferContainer transfer = new TransferContainer(r => { });
                form.Controls.Add(transfer);
                form.Show();
                transfer.RefreshData();
                string file = Path.Combine(_dir, "print.xls");

                ExcelUtils.ExportToExcel(file, (DataGridView)transfer.Controls[0]);

                using (FileStream fs = File.OpenRead(file))
                {
                    ISheet sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                    Assert.Equal("金额", sheet.GetRow(0).GetCell(2).StringCellValue);
                    IRow row = sheet.GetRow(1);
                    // NewRecord("123450") is 123450 fen, exported as the number 1234.5 under the
                    // 金额 header in column 2.
                    Assert.Equal(1234.5, row.GetCell(2).NumericCellValue);
                    Assert.Equal("6222001", row.GetCell(3).StringCellValue);
                    // Province and account type are exported as names, not codes.
                    Assert.Equal("广东", row.GetCell(8).StringCellValue);
                    Assert.Equal("本行异地", row.GetCell(10).StringCellValue);
                }
            }
        }
    }
}
