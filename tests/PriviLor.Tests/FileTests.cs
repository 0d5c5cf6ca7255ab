/*
 * Tests for the files the program reads and writes: the account roster file, payer and receiver
 * export and import, batch files with their summary and numbering, schema and well-formedness
 * checks, and the save and open dialogs. Each test gets a fresh folder, account file path and
 * stores in Store.Current. Dialogs are answered by a WinForms timer. Its ticks run on the UI
 * thread while a dialog's modal loop pumps messages, so a test can call a method that blocks in a
 * dialog and still press that dialog's buttons.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PriviLor.Tests
{
    public class FileTests : IDisposable
    {
        private readonly string _dir = TestFiles.NewFolder();

        public FileTests()
        {
            Store.Current.AccountFileName = Path.Combine(_dir, "BPAccountList.xml");
            // Each roster store receives Store.Current.Save; the restart test shows that adds,
            // updates and removals then land in the account file.
            Store.Current.PayerStore = new PayerStore(Store.Current.Save);
            Store.Current.ReceiverStore = new ReceiverStore(Store.Current.Save);
            Store.Current.RecordStore = new RecordStore();
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        private string WriteFile(string name, string content)
        {
            string file = Path.Combine(_dir, name);
            Utility.ToFile(file, content);
            return file;
        }

        /// <summary>
        /// validate looks for the schema in Application.StartupPath, which is the test host's
        /// folder here; the name given leads from there to the copy beside the tests.
        /// </summary>
        private static Hashtable Validate(string file, string xsd)
        {
            // The trailing slash makes MakeRelativeUri treat the startup path as a folder. The
            // relative URI comes back escaped, so it is unescaped into a plain path such as
            // ../x.xsd.
            Uri startup = new Uri(Application.StartupPath + "/");
            Uri schema = new Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, xsd));
            // The tests read key "0" in the result as passed, and key "1", which holds a message,
            // as rejected.
            return XmlValidationUtils.validate(file, Uri.UnescapeDataString(startup.MakeRelativeUri(schema).ToString()));
        }

        private static Payer NewPayer(string account)
        {
            return new Payer { Account = account, Name = "张三", Comment = "" };
        }

        private static Receiver NewReceiver(string account)
        {
            // Only the province name is set; after a reload the receiver reports Province 44.
            return new Receiver { Account = account, Name = "李四", Bank = "招商银行", ProvinceName = "广东", City = "深圳", AccountType = Receiver.similarType.nonlocalAccount };
        }

        [Fact]
        public void RostersAreKeptInTheAccountFileAcrossARestart()
        {
            Store.Current.PayerStore.Add(NewPayer("6222001"));
            Store.Current.ReceiverStore.Add(NewReceiver("6222002"));
            // Updates the payer with Index 1, the one just added, so the roster still holds a
            // single payer.
            Store.Current.PayerStore.Update(new Payer { Index = 1, Account = "6222003", Name = "王五" });

            string text = Utility.FromFile(Store.Current.AccountFileName);
            // The account file is written with a gb2312 XML declaration.
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"gb2312\"?>", text);
            // Fresh empty stores, refilled by Initinal from the account file, act as a restart.
            Store.Current.PayerStore = new PayerStore(Store.Current.Save);
            Store.Current.ReceiverStore = new ReceiverStore(Store.Current.Save);
            Store.Current.Initinal();

            Assert.Equal("王五", Store.Current.PayerStore.Refresh().Single().Name);
            Receiver receiver = Store.Current.ReceiverStore.Refresh().Single();
            Assert.Equal(44, receiver.Province);
            // nonlocalAccount gives a receiver that is in the same bank but not in the same city.
            Assert.False(receiver.IsSameCity);
            Assert.True(receiver.IsSameBank);

            // Removing is saved too: after another reload the receiver roster is empty.
            Store.Current.ReceiverStore.Remove(receiver);
            Store.Current.ReceiverStore = new ReceiverStore(Store.Current.Save);
            Store.Current.Initinal();
            Assert.Equal(0, Store.Current.ReceiverStore.Count());
        }

        [Fact]
        public void PayerRosterIsExportedAndImportedBack()
        {
            Store.Current.PayerStore.Add(NewPayer("6222001"));
            string file = Path.Combine(_dir, "payers.xml");
            Store.Current.PayerStore.Export(file);
            // Importing into a fresh store shows that the data came from the file.
            Store.Current.PayerStore = new PayerStore(Store.Current.Save);

            Assert.True(Validate(file, XmlValidationUtils.PAYER_XSD).ContainsKey("0"));
            Assert.True(Store.Current.PayerStore.Import(file));
            Assert.True(Store.Current.PayerStore.IsContain("6222001"));
        }

        [Fact]
        public void ReceiverRosterIsExportedAndImportedBack()
        {
            Store.Current.ReceiverStore.Add(NewReceiver("6222002"));
            string file = Path.Combine(_dir, "receivers.xml");
            Store.Current.ReceiverStore.Export(file);
            Store.Current.ReceiverStore = new ReceiverStore(Store.Current.Save);

            Assert.True(Validate(file, XmlValidationUtils.RECEIVER_XSD).ContainsKey("0"));
            Assert.True(Store.Current.ReceiverStore.Import(file));
            Assert.Equal("广东", Store.Current.ReceiverStore.Refresh().Single().ProvinceName);
        }

        [Fact]
        public void BatchIsSavedWithSummaryAndOpenedBack()
        {
            // NewRecord takes the amount in fen, so these are 150.75 and 20.50 yuan.
            Store.Current.RecordStore.Add(TestFiles.NewRecord("15075.00"));
            Store.Current.RecordStore.Add(TestFiles.NewRecord("2050.00"));
            string file = Path.Combine(_dir, "batch.plz");
            Store.Current.RecordStore.Export(file);

            TransferBatch batch = Utility.Deserialize<TransferBatch>(Utility.FromFile(file));
            Assert.Equal(DateTime.Now.ToString("yyyyMMdd"), batch.Summary.Date);
            // The summary sums the fen amounts: 15075.00 + 2050.00 = 17125.00.
            Assert.Equal("17125.00", batch.Summary.SumMoney);
            Assert.Equal(2, batch.Summary.SumRecords);
            // Orders are numbered from 1 in list order.
            Assert.Equal(new[] { 1, 2 }, batch.TransferList.Select(r => r.OrderNo));

            Assert.True(XmlValidationUtils.isWellFormedXmlFile(file));
            Assert.True(Validate(file, XmlValidationUtils.BATCH_TRANSFER_ORDER_XSD).ContainsKey("0"));
            Store.Current.RecordStore = new RecordStore();
            Assert.True(Store.Current.RecordStore.Import(file));
            // After import, DecimalAmount and TotalAmount give yuan: 15075 fen is 150.75, and the
            // total of 17125 fen is 171.25.
            Assert.Equal("150.75", Store.Current.RecordStore.Refresh()[0].DecimalAmount);
            Assert.Equal("171.25", Store.Current.RecordStore.TotalAmount());
            // Saving the reloaded batch over the same file must not throw.
            Store.Current.RecordStore.Export(file);
        }

        [Fact]
        public void EverySaveNumbersTheOrdersOneToN()
        {
            string file = Path.Combine(_dir, "batch.plz");
            Store.Current.RecordStore.Add(TestFiles.NewRecord("123456.00"));
            Store.Current.RecordStore.Add(TestFiles.NewRecord("2500.00"));
            Store.Current.RecordStore.Export(file);
            Store.Current.RecordStore.Add(TestFiles.NewRecord("700.00"));
            // The second save renumbers every order, so the added one becomes 3 and the first two
            // keep 1 and 2.
            Store.Current.RecordStore.Export(file);

            TransferBatch batch = Utility.Deserialize<TransferBatch>(Utility.FromFile(file));
            Assert.Equal(new[] { 1, 2, 3 }, batch.TransferList.Select(r => r.OrderNo));
        }

        [Fact]
        public void CancelledSaveLeavesTheBatchUnsaved()
        {
            MainForm.SetUnSaved();
            // The next dialog is answered with Cancel.
            Answer(new Queue<Action<Form>>(new Action<Form>[] { d => Press(d, "Cancel") }));

            new TransferContainer(r => { }).ExportToCurrentXMLFile();

            // Cancelling leaves the batch unsaved and writes no file into the test folder.
            Assert.False(MainForm.IsSaved);
            Assert.Empty(Directory.GetFiles(_dir));
        }

        [Fact]
        public void RejectedOpenLeavesTheSavedFileAlone()
        {
            Store.Current.RecordStore.Add(TestFiles.NewRecord("15075.00"));
            string file = Path.Combine(_dir, "batch.plz");
            string rejected = WriteFile("batch.txt", "");
            // Answers in order: the save dialog gets batch.plz, the open dialog gets the empty
            // batch.txt, the dialog after that is answered with OK, and the last one with Cancel.
            var answers = new Queue<Action<Form>>(new Action<Form>[]
            {
                d => Open(d, file), d => Open(d, rejected), d => Press(d, "OK"), d => Press(d, "Cancel")
            });
            // The timer is kept so the finally block stops it even when an assertion fails.
            Timer timer = Answer(answers);
            try
            {
                TransferContainer transfer = new TransferContainer(r => { });
                transfer.ExportToXMLFile();
                string saved = Utility.FromFile(file);
                transfer.ImportFromFile();
                transfer.ExportToCurrentXMLFile();

                // The rejected open left the store empty and batch.plz unchanged, and used every
                // queued answer.
                Assert.Equal(0, Store.Current.RecordStore.Count());
                Assert.Equal(saved, Utility.FromFile(file));
                Assert.Empty(answers);
            }
            finally
            {
                timer.Stop();
            }
        }

        /// <summary>
        /// Answers each new dialog with the next action, and stops when none is left.
        /// </summary>
        private static Timer Answer(Queue<Action<Form>> answers)
        {
            // Holds the form last answered, so a dialog still open on the next tick is not
            // answered twice.
            Form answered = null;
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                // The most recently opened form is taken as the dialog to answer.
                Form dialog = Application.OpenForms[Application.OpenForms.Count - 1];
                // Only a form with an OK or Cancel button anywhere in its control tree counts as a
                // dialog.
                if (dialog != answered && All<Button>(dialog).Any(b => b.Text == "OK" || b.Text == "Cancel"))
                {
                    answered = dialog;
                    answers.Dequeue()(dialog);
                    // Stopping once the queue is empty keeps Dequeue from running on an empty
                    // queue, which would throw.
                    if (answers.Count == 0)
                    {
                        timer.Stop();
                    }
                }
            };
            timer.Start();
            return timer;
        }

        private static void Open(Form dialog, string file)
        {
            // The first drop-down combo box in the dialog is taken as the file-name box;
            // AcceptButton then confirms it.
            All<ComboBox>(dialog).First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
            dialog.AcceptButton.PerformClick();
        }

        private static void Press(Form dialog, string text)
        {
            All<Button>(dialog).First(b => b.Text == text).PerformClick();
        }

        private static IEnumerable<T> All<T>(Control parent) where T : Control
        {
            // Walks the tree depth first and yields each child's descendants before the child
            // itself, so First in Open and Press returns the deepest match in the earliest branch.
            return parent.Controls.Cast<Control>().SelectMany(c => All<T>(c).Concat(c is T ? new[] { (T)c } : new T[0]));
        }

        [Fact]
        public void FilesThatBreakTheSchemaOrXmlAreRejected()
        {
            // A roster file fails the batch schema, and key "1" carries a non-empty message.
            string roster = WriteFile("roster.plz", "<?xml version=\"1.0\" encoding=\"gb2312\"?><AccountList><PayeeList /><ReceeList /></AccountList>");
            var result = Validate(roster, XmlValidationUtils.BATCH_TRANSFER_ORDER_XSD);
            Assert.True(result.ContainsKey("1"));
            Assert.NotEqual("", result["1"]);

            // An invalid toAccFlag value fails the receiver schema, while an empty roster passes
            // the payer schema.
            string badFlag = WriteFile("flag.xml", "<AccountList><PayeeList /><ReceeList><Recee toAccFlag=\"x\" /></ReceeList></AccountList>");
            Assert.True(Validate(badFlag, XmlValidationUtils.RECEIVER_XSD).ContainsKey("1"));
            Assert.True(Validate(WriteFile("ok.xml", "<AccountList><PayeeList /><ReceeList /></AccountList>"), XmlValidationUtils.PAYER_XSD).ContainsKey("0"));

            // Unclosed elements fail the well-formedness check.
            Assert.False(XmlValidationUtils.isWellFormedXmlFile(WriteFile("broken.plz", "<PBBatchFile><Summary>")));
        }
    }
}
