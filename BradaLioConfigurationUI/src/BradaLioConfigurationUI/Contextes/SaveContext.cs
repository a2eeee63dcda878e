/*
 * Handles any command line whose first argument is neither "edit" nor "email", treating args[0] as
 * a local file path. Inside SessionExecutor, DocumentCreator creates a document from the file's
 * name and path. Its callback always closes the logger and exits the application. When indexed is
 * not null, a notification is shown first and exit waits 15 seconds.
 */
using Microsoft.Win32;
using System.IO;
using BradaLio.Common;
using BradaLio.Common.Browser;
using BradaLio.Common.Document;
using BradaLio.Common.Log;
using BradaLio.Common.Session;
using BradaLio.Common.Utils;
using System.Threading.Tasks;
using System;
using System.Windows.Forms;
using Task = System.Threading.Tasks.Task;

namespace BradaLioConfigurationUI.Contextes
{
    class SaveContext : ApplicationContext
    {
        public SaveContext(string[] args) {

            // The whole path must arrive as one argument, so a path with spaces has to be quoted
            // by the caller.
            string path = args[0];
            // init configuration
            AppConfigurationManager.Initialize();

            // Logging on foreground mode
            Logger.Initialize("companion-save");
            Logger.info("Started BradaLio Companion UI");
            BradaLio.Common.File file = new BradaLio.Common.File();
            file.SetName(Path.GetFileName(path));
            file.SetPath(path);
            
            SessionExecutor.Execute(new SessionExecutor.Command(() =>
            {
                new DocumentCreator().create(file, new IndexationBrowser.IndexationHandler(async indexed =>
                {
                    // has indexed
                    if (indexed != null)
                    {
                        BradaLio.Common.Utils.Notification.Info("Le document a été sauvegardé dans BradaLio", indexed);
                        // give time to the notification to be seen
                        await Task.Delay(TimeSpan.FromSeconds(15));
                    }
                    Logger.Close();
                    // With a null result nothing waits, so the application exits right away.
                    Application.Exit();
                }));
            }));
        }
    }
}
