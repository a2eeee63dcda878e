/*
 * Creates an empty draft document on the server from a name alone and returns the id the service
 * assigns. Any failure, including an IndexOutOfRangeException when the response holds no document,
 * is wrapped in WSException.
 */
using System;
using BradaLio.Common.Document;
using BradaLio.Common.Log;
using BradaLio.Common.Session;
using BradaLio.Common.Utils;

namespace BradaLio.Common
{
    public class DraftCreator
    {
        public String create(String name)
        {
            System.Diagnostics.Debug.WriteLine("Launching draft creation : " + name);

            Document.Document document = new Document.Document();
            document.name = name;
            document.data = new Document.ComponentData();
            document.data.status = "DRAFT";
            // The class is the fixed string "Document", not the class set in AppConfiguration.
            document.data.classId = "Document";

            try
            {
                Document.Document[] documents = new Document.Document[] { document };
			    Document.Document[] response = ServiceBuilder.Document().create(documents);
                System.Diagnostics.Debug.WriteLine("Created draft: " + response[0].id);
                return response[0].id;
            }
            catch (Exception ex)
            {
                throw new WSException("Couldn't reach Client Web Services ", ex);
            }
        }
    }
}
