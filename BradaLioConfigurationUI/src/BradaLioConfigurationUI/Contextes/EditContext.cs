/*
 * Handles the "edit" command line, where args[1] is a document id. openDocument fetches the
 * document's files with content and takes the first one. It asks SupportedFormats for an
 * application key and writes the content to temp/<id>/<name> beside a .json file. It then starts
 * the application found through App Paths on that file. The finally block always closes the logger
 * and exits, so this context lives for a single document.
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
using System.Text;

namespace BradaLioConfigurationUI.Contextes
{
    class EditContext : ApplicationContext
    {

        public EditContext(string[] args) {

            AppConfigurationManager.Initialize();

            Logger.Initialize("companion-edit");
            Logger.info("args=" + string.Join(" ", args));

            SessionExecutor.Execute(new SessionExecutor.Command(() =>
            {
                openDocument(args[1]);
            }));
        }


        /// <summary>
        /// Every exception, including an empty file array, is turned into a failed Result with its
        /// message.
        /// </summary>
        public Result openDocument(string id)
        {
            try
            {
                // Editing on dedicated mode

                Logger.info("Opening document="+id);
                AppConfigurationManager.Initialize();
                getFilesRequest request = new getFilesRequest();
                request.id = id;
                request.includeContent = true;
                DocumentFile[] files = ServiceBuilder.Document().getFiles(request);
                // Only the first returned file is opened; an empty array throws here and is
                // reported by the catch.
                DocumentFile file = files[0];
                Debug.WriteLine("Fetched file: "+file.id);

                string key = BradaLio.Common.Utils.SupportedFormats.DetermineApplication(file.Name, file.FormatCode);
                if (key != null)
                {
                    return Edit(id, file, key);
                }
                else
                {
                    Logger.warn("Document=" + id + " cannot be edited (name=" + file.Name + ", format=" + file.FormatCode +")");
                    return new Result(false, "Not supported");
                }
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

        private static Result Edit(string documentId, DocumentFile file, string key)
        {
            // The file id is used as the name when the name is null or empty.
            string fileName = String.IsNullOrEmpty(file.Name) ? file.id : file.Name;

            //in case there is no extension use the correct extension for opening
            if (String.IsNullOrEmpty(Path.GetExtension(fileName)))
            {
                // A name with no extension gets the default extension for key appended.
                fileName += BradaLio.Common.Utils.SupportedFormats.GetDefaultExtension(key);
            }

            // The document id becomes its own directory under temp, so same-named files from
            // different documents do not overwrite each other.
            string localTemp = ResolveInside(AppConfigurationManager.GetDir("temp"), documentId);
            Directory.CreateDirectory(localTemp);
            string filePath = ResolveInside(localTemp, fileName);
            File.WriteAllBytes(filePath, file.Content);
            // The sidecar is named after the document file plus ".json", e.g. report.docx.json,
            // and holds the raw document id as UTF-8 text.
            File.WriteAllBytes(filePath+ ".json", Encoding.UTF8.GetBytes(documentId));

            // key is looked up as an App Paths entry name, so it has to be an executable file
            // name, like the "OUTLOOK.EXE" used for email.
            String appPath = AppPathDeterminator.Determine(key);
            if (appPath == null)
            {
                return new Result(false, "Outlook program not found");
            }

            // user's selected application
            var startInfo = new ProcessStartInfo(appPath)
            {
                Arguments = " \"" + filePath + "\""
            };

            Process.Start(startInfo);
            // On success the application key is returned as the message.
            return new Result(true, key);
        }

        /// <summary>
        /// Turns the base into a full path ending in exactly one separator, combines it with name
        /// and normalises the result, which resolves "..". The result must start with the base
        /// (case-insensitive) and be longer than it. With base C:\tmp, "..\x" gives C:\x and "."
        /// gives the base itself; both throw. An absolute name replaces the base in Path.Combine
        /// and is rejected too.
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
        /// An empty 32-bit value counts as missing; the 64-bit lookup is returned as is and may be
        /// null.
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
