using System;
using System.IO;
using System.Windows.Forms;
using BradaLio.Common;
using BradaLio.Common.Log;
using BradaLio.Common.Utils;

namespace BradaLio.Examples
{
    /// <summary>
    /// Example of what an Office add-in does with the common library when the user saves a
    /// document: DocumentSaver.Save asks whether to update the server document that the file was
    /// opened from (the id in its "&lt;path&gt;.json" sidecar) or to create a new one.
    /// Usage: SaveBack.exe &lt;path of the saved file&gt;
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            AppConfigurationManager.Initialize();
            Logger.Initialize("example-save");

            string path = Path.GetFullPath(args[0]);
            BradaLio.Common.File file = new BradaLio.Common.File();
            file.SetName(Path.GetFileName(path));
            file.SetPath(path);
            DocumentSaver.Save(file, path, false);

            // The save goes on in the forms it opens (the indexation window, notifications) and in
            // background uploads: the message loop ends once no form has been open for 5 seconds.
            int idleSeconds = 0;
            Timer timer = new Timer();
            timer.Interval = 1000;
            timer.Tick += delegate
            {
                idleSeconds = Application.OpenForms.Count == 0 ? idleSeconds + 1 : 0;
                if (idleSeconds == 5)
                {
                    Application.ExitThread();
                }
            };
            timer.Start();
            Application.Run();
            Logger.Close();
        }
    }
}
