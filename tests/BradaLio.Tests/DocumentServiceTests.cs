using System;
using System.Linq;
using System.ServiceModel;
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
    }
}
