/*
 * Adds one or more local files to an existing document on a background task run through
 * SessionExecutor. Files are sent one at a time in array order through Uploader.AddFileToDocument.
 * A failure stops the loop at that file, so files sent before it stay added. Errors are logged and
 * shown as a notification and are not rethrown, and the success notice appears only after all
 * files have been sent.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using BradaLio.Common.Log;
using BradaLio.Common.Session;
using BradaLio.Common.Utils;
using static BradaLio.Common.Browser.IndexationBrowser;

namespace BradaLio.Common
{
    public class DocumentUpdater
    {
        public async void update(String id, params File[] files)
        {
            Logger.info("Updating document=" + id);

            SessionExecutor.Execute(async delegate
            {
                await DoUpdate(id, files);
            });
        }

        private static async Task DoUpdate(String id, File[] files)
        {
            Uploader uploader = new Uploader();
            
            await uploadFilesAsync(files, id, uploader);
        }

        private static Task uploadFilesAsync(File[] files, String documentId, Uploader uploader)
        {
            return Task.Run(() =>
            {
                try
                {
                    // An empty array skips the loop, and the success notification is still shown.
                    foreach (File file in files)
                    {
                        Logger.info("TASK : Adding file " + file.GetName() + " to document " + documentId);
                        uploader.AddFileToDocument(documentId, file);
                        Logger.info("TASK : File " + file.GetName() + " has been to document " + documentId);
                    }
                    Logger.info("Document=" + documentId + " has been updated");
                    Notification.Info("Le document a été mis à jour", documentId);
                }
                catch (Exception ex)
                {
                    Logger.error("Cannot save document due to " + ex.Message, ex);
                    Notification.Error("Le document n'a pas pu être mis à jour.");
                }
            });
        }
    }
}
