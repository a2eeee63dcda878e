using System;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using BradaLio.Common;
using BradaLio.Common.Document;
using BradaLio.Common.Utils;
using Xunit;

namespace BradaLio.Tests
{
    public class DocumentServiceTests
    {
        [Fact]
        public void A_draft_given_a_file_comes_back_with_its_content_until_deleted()
        {
            Companion.Configure(true);
            string id = new DraftCreator().create("report.docx");
            BradaLio.Common.File file = new BradaLio.Common.File();
            file.SetName("report.docx");
            file.SetPath(Companion.WriteFile("report.docx", "first version"));
            file.SetMimeType("application/msword");
            new Uploader().AddFileToDocument(id, file);

            DocumentFile fetched = Companion.Files(id).Single();
            Assert.Equal("report.docx", fetched.Name);
            Assert.Equal("application/msword", fetched.FormatCode);
            Assert.Equal("first version", System.Text.Encoding.UTF8.GetString(fetched.Content));

            DocumentDeletor.Delete(id);
            Assert.ThrowsAny<FaultException>(() => Companion.Files(id));
        }

        [Fact]
        public void A_draft_refused_by_the_server_is_a_WSException()
        {
            Companion.Configure(true).SetAuthenticatorToken("stale");
            WSException e = Assert.Throws<WSException>(() => new DraftCreator().create("report.docx"));
            Assert.IsAssignableFrom<FaultException>(e.InnerException);
        }

        [Fact]
        public void Calls_on_a_UI_thread_get_their_reply_and_leave_the_thread_its_context()
        {
            Companion.Configure(true);
            SynchronizationContext ui = new WindowsFormsSynchronizationContext();
            SynchronizationContext after = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            // Mono's Windows Forms context posts to the thread that used Windows Forms first, here
            // the one that takes the quit messages: the calls run there with that context, as the
            // program makes them on its main thread.
            ui.Post(state =>
            {
                SynchronizationContext.SetSynchronizationContext(ui);
                for (int i = 0; i < 60; i++)
                {
                    new DraftCreator().create("report" + i + ".docx");
                }
                AppConfigurationManager.GetConfiguration().SetAuthenticatorToken("stale");
                try
                {
                    new DraftCreator().create("refused.docx");
                }
                catch (WSException)
                {
                    after = SynchronizationContext.Current;
                }
                done.Set();
            }, null);
            Assert.True(done.Wait(TimeSpan.FromSeconds(60)));
            Assert.Same(ui, after);
        }
    }
}
