/*
 * Creates a document from one local file. A draft is created on the server, the file upload starts
 * on a background task, and the indexation browser is launched for the same id without waiting, so
 * upload and indexation run side by side. The caller's handler gets the browser's result, and a
 * null result deletes the draft. Any exception, including a failed upload that surfaces when the
 * task is awaited, is logged and shown as a French error notification.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using BradaLio.Common.Log;
using BradaLio.Common.Session;
using BradaLio.Common.Utils;
using static BradaLio.Common.Browser.IndexationBrowser;

namespace BradaLio.Common
{
    public class DocumentCreator
    {
        /// <summary>
        /// Create a document and index it
        /// </summary>
        public void create(File file, IndexationHandler handler)
        {
            Logger.info("Creating document...");

            SessionExecutor.Execute(async delegate
           {
               try
               {
                   await DoCreate(file, handler);
               }
               catch (Exception ex)
               {
                   Logger.error("Could not create document from file=" + file.GetPath(), ex);
                   Notification.Error("Le document n'a pas pu être créé.");
               }
           });
        }

        private static async Task DoCreate(File file, IndexationHandler handler)
        {
            Uploader uploader = new Uploader();
            DraftCreator draftCreator = new DraftCreator();

            // This call is synchronous and throws WSException when the service fails, which skips
            // both the upload and the indexation.
            String documentId = draftCreator.create(file.GetName());

            Task uploadTask = uploadFilesAsync(file, documentId, uploader);

            Indexator.LaunchSync(documentId, delegate(String indexed)
            {
                // A null result means indexation gave no document, so deletion of the draft is
                // requested before the handler is called with null.
                if (indexed == null)
                {
                    //delete document
                    DocumentDeletor.Delete(documentId);
                    handler(indexed);
                    return;
                }

                Notification.Info("Le document a été créé avec succès.", indexed);

                handler(indexed);
            });

            Logger.info("Waiting for task to be finished");
            // This await runs only after the browser was launched, so an upload error reaches the
            // catch in create after indexation has already started.
            await uploadTask;
            Logger.info("Task is finished");
        }

        private static Task uploadFilesAsync(File file, String documentId, Uploader uploader)
        {
            return Task.Run(() =>
            {
                try
                {
                    Logger.info("TASK : Adding file " + file.GetName() + " to document " + documentId);
                    uploader.AddFileToDocument(documentId, file);
                    Logger.info("TASK : File " + file.GetName() + " has been added to document " + documentId);
                }
                catch (Exception e)
                {
                    Logger.error("File could not be added to document=" + documentId, e);
                    // Rethrown as WSException so the failure faults the task and reaches the await
                    // in DoCreate.
                    throw new WSException("File could not be added to document=" + documentId, e);
                }
            });
        }

    }
}
