/*
 * Tests the jobs that the program runs from its arguments: edit, email, save and indexation. Each
 * test logs in with Companion.Configure and uploads or writes a file. It then starts a job context
 * and checks what the Office programs were asked to open, which the program copies record in
 * office/office.log. The last test checks the log file that Logger writes under logs.
 */
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using BradaLio.Common;
using BradaLio.Common.Browser;
using BradaLio.Common.Log;
using BradaLio.Common.Utils;
using BradaLioConfigurationUI.Contextes;
using Xunit;

namespace BradaLio.Tests
{
    public class JobTests
    {
        [Fact]
        public void Edit_writes_the_document_beside_its_id_and_opens_it_in_Word()
        {
            Companion.Configure(true);
            string id = Companion.Upload("report.docx", "edited content");
            new EditContext(new[] { "edit", id });

            string path = Path.Combine(Companion.Home, "temp", id, "report.docx");
            Assert.Equal("edited content", System.IO.File.ReadAllText(path));
            // Edit writes the file under temp/<id> with its own name and opens that path in Word.
            Companion.WaitFor(() => Companion.Started("office").FirstOrDefault(line => line == "Winword.exe " + path));

            string book = Companion.Upload("book.xlsm", "macro workbook");
            new EditContext(new[] { "edit", book });
            // An .xlsm name is expected to open in excel.exe.
            Companion.WaitFor(() => Companion.Started("office").FirstOrDefault(line => line == "excel.exe " + Path.Combine(Companion.Home, "temp", book, "book.xlsm")));

            new EditContext(new[] { "edit", "unknown" });
            // For an id that the server does not know, no folder is made under temp.
            Assert.False(Directory.Exists(Path.Combine(Companion.Home, "temp", "unknown")));
        }

        [Fact]
        public void Email_attaches_the_document_to_a_new_Outlook_mail()
        {
            Companion.Configure(true);
            string id = Companion.Upload("notes.txt", "mailed content");
            new EmailContext(new[] { "email", id });

            string path = Path.Combine(Companion.Home, "temp", id, "notes.txt");
            Assert.Equal("mailed content", System.IO.File.ReadAllText(path));
            // Email opens Outlook with /a and the written file, so the file is attached to a new
            // mail.
            Companion.WaitFor(() => Companion.Started("office").FirstOrDefault(line => line == "OUTLOOK.EXE /a " + path));
        }

        [Fact]
        public void Saving_a_file_given_as_argument_ends_the_run_once_the_page_gives_the_id()
        {
            Companion.Configure(true);
            ManualResetEventSlim ended = new ManualResetEventSlim();
            string draft = Companion.StartSave("saved content", file =>
            {
                // Application.Run returns only when the SaveContext ends the run, so ended marks
                // the end of the job.
                Application.Run(new SaveContext(new[] { file.GetPath() }));
                ended.Set();
            }, out IndexationBrowser browser);

            browser.Invoke(new Action(() => new IndexationClient(browser).onIndexation(draft)));
            Companion.WaitFor(() => Companion.Forms<Notification>()
                .FirstOrDefault(notice => Companion.Text(notice, "description") == "Le document a été sauvegardé dans BradaLio"));
            // The run must end within 30 seconds after the success notification.
            Assert.True(ended.Wait(TimeSpan.FromSeconds(30)));
        }

        [Fact]
        public void An_indexation_ended_without_a_document_deletes_the_draft()
        {
            Companion.Configure(true);
            ManualResetEventSlim indexed = new ManualResetEventSlim();
            string draft = Companion.StartSave("dropped content", file =>
                new DocumentCreator().create(file, id => indexed.Set()), out IndexationBrowser browser);

            // A null id stands for an indexation page that closed without making a document.
            browser.Invoke(new Action(() => new IndexationClient(browser).onIndexation(null)));
            Assert.True(indexed.Wait(20000));
            // Once the draft is deleted, asking for its files must fail with a server fault.
            Assert.ThrowsAny<FaultException>(() => Companion.Files(draft));
        }

        [Fact]
        public void The_log_goes_to_a_file_under_logs_named_after_the_run()
        {
            Companion.Configure(true);
            Logger.Initialize("companion-tests");
            Logger.info("a line of the tests");

            string log = Directory.GetFiles(Path.Combine(Companion.Home, "logs"), "companion-tests-*").Single();
            // The file is opened with FileShare.ReadWrite so the read is not refused while the
            // logger still holds it open.
            using (StreamReader reader = new StreamReader(new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                // The expected line carries the calling test method's full name before the level.
                Assert.Contains(" BradaLio.Tests.JobTests.The_log_goes_to_a_file_under_logs_named_after_the_run - INFO a line of the tests", reader.ReadToEnd());
            }
        }
    }
}
