/*
 * Tests the document server calls that the program makes through Uploader and DraftCreator. The
 * first test checks that a created document is NEW and holds the file, by reading the server's
 * console log and its stored files. The second checks that a refusal comes out as a WSException.
 * The third checks that many calls made on a thread with a Windows Forms synchronization context
 * still complete, and that they leave that context in place.
 */
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using BradaLio.Common;
using BradaLio.Common.Document;
using Xunit;

namespace BradaLio.Tests
{
    public class DocumentServiceTests
    {
        [Fact]
        public void CreateDocument_makes_one_NEW_document_that_holds_the_file()
        {
            Companion.Configure(true);
            BradaLio.Common.File file = new BradaLio.Common.File();
            file.SetName("report.docx");
            file.SetPath(Companion.WriteFile("report.docx", "whole content"));
            file.SetMimeType("application/msword");

            // The server stand-in logs each call on the console: its line tells the status.
            StringWriter server = new StringWriter();
            // Console.Out is swapped only around the call and restored in finally, so a failing
            // call does not leave the console captured.
            TextWriter console = Console.Out;
            Console.SetOut(server);
            string id;
            try
            {
                id = new Uploader().CreateDocument(file);
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Contains("created document=" + id + " name=report.docx status=NEW class=Document", server.ToString());
            DocumentFile created = Companion.Files(id).Single();
            Assert.Equal("application/msword", created.FormatCode);
            Assert.Equal("whole content", System.Text.Encoding.UTF8.GetString(created.Content));
        }

        [Fact]
        public void A_draft_refused_by_the_server_is_a_WSException()
        {
            // A token the server does not accept makes the draft call fail; the server fault is
            // kept as the inner exception.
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
            // There, as on the program's main thread, what a call posts to the context runs only
            // once the thread is free.
            Companion.OnMainThread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(ui);
                // Sixty successful calls are made in a row, then one refused call follows, all on
                // the thread whose context defers posted work.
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
                    // after is set only if the refused call throws WSException; if the call does
                    // not throw, after stays null and the Assert.Same below fails.
                    after = SynchronizationContext.Current;
                }
                done.Set();
            });
            // If anything other than WSException escapes the action, done is never set and this
            // wait fails after 60 seconds.
            Assert.True(done.Wait(TimeSpan.FromSeconds(60)));
            Assert.Same(ui, after);
        }
    }
}
