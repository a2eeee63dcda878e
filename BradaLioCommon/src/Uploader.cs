/*
 * Sends local files to the document web service. AddFileToDocument attaches one file to an
 * existing document with replace set to true, and CreateDocument creates a document with status
 * NEW that carries the file. Both convert the file with transformToFlower, which reads the whole
 * file into memory. A path that does not exist gives an entry with a name and a format code but no
 * content.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using BradaLio.Common.Utils;
using BradaLio.Common.Log;

namespace BradaLio.Common
{
    public class Uploader
    {
        private static readonly Encoding encoding = Encoding.UTF8;

        public void AddFileToDocument(String documentId, File file)
        {
            Logger.info("Add file=" + file.GetName() + " to document =" + documentId);

            Document.DocumentFile[] files = new Document.DocumentFile[] {
                transformToFlower(file)
        };

            Document.addFilesRequest addFilesRequest = new Document.addFilesRequest();
            addFilesRequest.documentId = documentId;
            addFilesRequest.files = files;
            addFilesRequest.replace = true;

			ServiceBuilder.Document().addFiles(addFilesRequest);

            System.Diagnostics.Debug.WriteLine("File " + file.GetName() + " has been added to document=" + documentId);
        }

        public String CreateDocument(File file)
        {
            Logger.info("Launching draft upload...");

            Document.Document document = new Document.Document();
            document.name = file.GetName();
            document.data = new Document.ComponentData();
            document.data.status = "NEW";
            document.data.classId = "Document";

            document.files = new Document.DocumentFile[] { transformToFlower(file) };

            Document.Document[] documents = new Document.Document[] { document };

			Document.Document[] response = ServiceBuilder.Document().create(documents);

            // response[0] throws IndexOutOfRangeException when the service returns no document;
            // here that exception reaches the caller unwrapped.
            System.Diagnostics.Debug.WriteLine("Uploaded draft: " + response[0].id);
            return response[0].id;
        }

        private static Document.DocumentFile transformToFlower(File file)
        {
            String filename = file.GetName();
            System.Diagnostics.Debug.WriteLine("Converting filesystem file '" + filename + "' to Flower DocumentFile");
            Document.DocumentFile df = new Document.DocumentFile();
            df.Name = filename;

            // The MIME type is sent as the format code, and the default empty string is sent
            // unchanged.
            df.FormatCode = file.GetMimeType();

            String filepath = file.GetPath();

            // File.Exists returns false for a null or empty path, so a File with the default empty
            // path gives a DocumentFile with no content.
            if (System.IO.File.Exists(filepath))
            {
                System.Diagnostics.Debug.WriteLine("Get content from file system at " + filepath);
                // FileShare.ReadWrite lets the read succeed while another process still has the
                // file open for writing.
                FileStream fileStream = new FileStream(filepath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                MemoryStream binaryReader = new MemoryStream();
                // Copied to the end of the stream, as one Read call may return fewer bytes.
                fileStream.CopyTo(binaryReader);
                df.Content = binaryReader.ToArray();
                fileStream.Close();
            } else
            {
                System.Diagnostics.Debug.WriteLine("Content not found on file system at " + filepath);
            }

            return df;
        }


    }
}
