/*
 * Handles the "email" command line, where args[1] is a document id. It fetches the document's
 * first file with content and writes it to temp/<id>/<name>. It then starts Outlook, located
 * through App Paths, with the file path. Unlike editing, there is no format check, no extension
 * fix-up and no .json sidecar. The finally block always closes the logger and exits.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using BradaLio.Common;
using BradaLio.Common.Document;
using BradaLio.Common.Log;
using BradaLio.Common.Session;
using BradaLio.Common.Utils;
using BradaLio.Companion.Agent;
using System.IO;
using System.Windows.Forms;
using File = System.IO.File;

namespace BradaLioConfigurationUI.Contextes
{
    class EmailContext : ApplicationContext
    {

        public EmailContext(string[] args) {

            AppConfigurationManager.Initialize();

            Logger.Initialize("companion-email");
            Logger.info("args=" + string.Join(" ", args));

            // args[0] is "email", as matched by Program.Main, so the id is the second argument.
            SessionExecutor.Execute(new SessionExecutor.Command(() =>
            {
                openDocument(args[1]);
            }));
        }


        public Result openDocument(string id)
        {
            try
            {
                // Emailing on dedicated mode

                Logger.info("Opening Outlook with attached document=" + id);
                AppConfigurationManager.Initialize();
                getFilesRequest request = new getFilesRequest();
                request.id = id;
                request.includeContent = true;
                DocumentFile[] files = ServiceBuilder.Document().getFiles(request);
                // An empty file array throws here and ends up in the catch as a failed Result.
                DocumentFile file = files[0];

                return Attach(id, file);
            }
            catch (Exception e)
            {
                Logger.error("ex: " + e.Message, e);
                return new Result(false, e.Message);
            }
            finally
            {
                Logger.Close();
                Application.Exit();
            }

        }

        private static Result Attach(string documentId, DocumentFile file)
        {
            // The file id stands in as the name when the name is null or empty.
            string fileName = String.IsNullOrEmpty(file.Name) ? file.id : file.Name;

            // Keeping each document in a directory named after its id separates files with the
            // same name.
            string localTemp = ResolveInside(AppConfigurationManager.GetDir("temp"), documentId);
            Directory.CreateDirectory(localTemp);
            string filePath = ResolveInside(localTemp, fileName);
            File.WriteAllBytes(filePath, file.Content);

            String appPath = AppPathDeterminator.Determine("OUTLOOK.EXE");
            if (appPath == null)
            {
                return new Result(false, "Outlook program not found");
            }

            // user's selected Outlook
            var startInfo = new ProcessStartInfo(appPath)
            {
                Arguments = " /a \"" + filePath + "\""
            };

            Process.Start(startInfo);
            // Success carries an empty message, whereas editing returns the application key.
            return new Result(true, "");
        }

        /// <summary>
        /// Same rule as in EditContext: the full result must lie strictly inside baseDir, or
        /// ArgumentException is thrown.
        /// </summary>
        private static string ResolveInside(string baseDir, string name)
        {
            string basePath = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(Path.Combine(basePath, name));
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase) || fullPath.Length == basePath.Length)
            {
                throw new ArgumentException("Invalid path: " + name);
            }
            return fullPath;
        }
      
        /// <summary>
        /// The 32-bit registry view is tried first; an empty value there falls back to the 64-bit
        /// key, whose value may be null.
        /// </summary>
        private static string GetShortcutDir()
        {

            // try default 32 bits
            string value =
                (string) Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\WOW6432Node\\BradaLio\\Companion", "Programs",
                    null);
            if (value != null && value.Length > 0)
            {
                return value;
            }

            // else try 64
            value = (string) Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\BradaLio\\Companion", "Programs",
                    null);
            return value;


        }


    }
}
