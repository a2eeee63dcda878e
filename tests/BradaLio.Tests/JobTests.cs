using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using BradaLio.Common;
using BradaLio.Common.Browser;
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
            Assert.Equal(id, System.IO.File.ReadAllText(path + ".json"));
            Companion.WaitFor(() => Companion.Started("office").FirstOrDefault(line => line == "Winword.exe " + path));

            new EditContext(new[] { "edit", "unknown" });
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
            Companion.WaitFor(() => Companion.Started("office").FirstOrDefault(line => line == "OUTLOOK.EXE /a " + path));
        }

        [Fact]
        public void Save_uploads_a_draft_and_hands_on_the_id_that_the_indexation_page_gives()
        {
            string draft = StartSave("saved content", out IndexationBrowser browser, out Holder indexed);
            Companion.WaitFor(() => Companion.Content(draft) == "saved content" ? draft : null);

            browser.Invoke(new System.Action(() => new IndexationClient(browser).onIndexation(draft)));
            Assert.True(indexed.Done.Wait(20000));
            Assert.Equal(draft, indexed.Id);
            Assert.Equal("saved content", Companion.Content(draft));
            Notification notice = Companion.WaitForForm<Notification>();
            Assert.Equal("Le document a été créé avec succès.", Companion.Text(notice, "description"));
        }

        [Fact]
        public void An_indexation_ended_without_a_document_deletes_the_draft()
        {
            string draft = StartSave("dropped content", out IndexationBrowser browser, out Holder indexed);
            Companion.WaitFor(() => Companion.Content(draft) == "dropped content" ? draft : null);

            browser.Invoke(new System.Action(() => new IndexationClient(browser).onIndexation(null)));
            Assert.True(indexed.Done.Wait(20000));
            Assert.Null(indexed.Id);
            Assert.ThrowsAny<FaultException>(() => Companion.Files(draft));
        }

        public class Holder
        {
            public readonly ManualResetEventSlim Done = new ManualResetEventSlim();
            public string Id = "not called";
        }

        /// <summary>
        /// Starts the save of a new local file and returns the id of its draft, which the
        /// indexation page gets in its address.
        /// </summary>
        private static string StartSave(string content, out IndexationBrowser browser, out Holder indexed)
        {
            Companion.Configure(true);
            Companion.Log.Clear();
            BradaLio.Common.File file = new BradaLio.Common.File();
            file.SetName("report.docx");
            file.SetPath(Companion.WriteFile("report.docx", content));
            Holder holder = new Holder();
            Companion.OnUiThread(() => new DocumentCreator().create(file, id =>
            {
                holder.Id = id;
                holder.Done.Set();
            }));
            indexed = holder;
            browser = Companion.WaitForForm<IndexationBrowser>();
            return Companion.WaitFor(() => Companion.Log.Find("Launch indexation of document=(\\S+)"));
        }
    }
}
