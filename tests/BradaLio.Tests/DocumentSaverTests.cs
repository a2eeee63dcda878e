/*
 * Tests both outcomes of DocumentSaver.Save. For a file whose document already exists, Save asks
 * for confirmation and then replaces the server file. For a new file, the indexation page gives a
 * draft id, which is written beside the file. Save runs through Companion.OnMainThread because the
 * forms it opens must live on that thread, and the tests reach those forms only through Invoke.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BradaLio.Common.Browser;
using BradaLio.Common.Utils;
using BradaLioConfigurationUI.Contextes;
using Xunit;

namespace BradaLio.Tests
{
    public class DocumentSaverTests
    {
        [Fact]
        public void Saving_an_edited_file_with_update_chosen_replaces_the_file_of_its_document()
        {
            Companion.Configure(true);
            string id = Companion.Upload("report.docx", "opened version");
            // EditContext writes the uploaded file under temp/<id>, and the test then overwrites
            // it to stand for the user's edit.
            new EditContext(new[] { "edit", id });
            string path = Path.Combine(Companion.Home, "temp", id, "report.docx");
            System.IO.File.WriteAllText(path, "saved version");

            BradaLio.Common.File file = new BradaLio.Common.File();
            file.SetName("report.docx");
            file.SetPath(path);
            Companion.OnMainThread(() => DocumentSaver.Save(file, path, false));
            SaveConfirmationPopup popup = Companion.WaitForForm<SaveConfirmationPopup>();
            // Clicking Ok on the popup chooses the update, so the existing document gets the new
            // content.
            popup.Invoke(new Action(() => ((Button)popup.Controls["Ok"]).PerformClick()));
            Notification notice = Companion.WaitForForm<Notification>();
            Assert.Equal("Le document a été mis à jour", Companion.Text(notice, "description"));
            Assert.Equal("saved version", Companion.Content(id));
        }

        [Fact]
        public void Saving_a_file_with_no_id_beside_it_creates_a_document_and_writes_its_id_there()
        {
            Companion.Configure(true);
            string path = null;
            // StartSave returns only once the draft holds the file's content.
            string draft = Companion.StartSave("new content", file =>
            {
                path = file.GetPath();
                DocumentSaver.Save(file, path, true);
            }, out IndexationBrowser browser);

            // Hands the draft id back as the indexation page would when it ends.
            browser.Invoke(new Action(() => new IndexationClient(browser).onIndexation(draft)));
            Notification notice = Companion.WaitForForm<Notification>();
            Assert.Equal("Le document a été créé avec succès.", Companion.Text(notice, "description"));
            Assert.Equal(draft, System.IO.File.ReadAllText(path + ".json"));
            // The id file is named after the file plus ".json", and the local file itself is gone.
            Assert.False(System.IO.File.Exists(path));
        }
    }
}
