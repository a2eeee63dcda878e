/*
 * Runs the tray mode used when the program gets no arguments. It hosts OpenDocumentService2 in a
 * WCF ServiceHost whose endpoints come from the service description, adding MyEndPointBehavior to
 * each. It also shows a notify icon whose menu opens the configuration form or exits. Exit closes
 * the host, empties the temp and logs directories, hides the icon and ends the message loop.
 */
using BradaLio.Common;
using BradaLio.Common.Configuration;
using BradaLio.Common.Log;
using BradaLio.Companion.Agent;
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Windows.Forms;

namespace BradaLioConfigurationUI.Contextes
{
    class BackgroundContext : ApplicationContext
    {
        private NotifyIcon trayIcon;
        private ServiceHost hosted = null;

        public BackgroundContext()
        {
            AppConfigurationManager.Initialize();

            Logger.Initialize("companion-ui");
            hosted = new ServiceHost(typeof(OpenDocumentService2));
            // Behaviors have to be attached before hosted.Open, because the WCF description can no
            // longer be changed once the host is open.
            foreach(ServiceEndpoint endpoint in hosted.Description.Endpoints)
            {
                endpoint.EndpointBehaviors.Add(new MyEndPointBehavior());
            }
            // If an endpoint cannot be opened this throws, and the constructor fails before the
            // tray icon is created.
            hosted.Open();

            trayIcon = new NotifyIcon()
            {
                Icon = global::BradaLioConfigurationUI.Properties.Resources.favicon,
                ContextMenu = new ContextMenu(new MenuItem[] {
                    new MenuItem("Ouvrir", Open),
                    new MenuItem("Quitter", Exit)
                }),
                Visible = true
            };

            trayIcon.Text = "BradaLio Companion";
        }

        /// <summary>
        /// ShowDialog is modal, so the form is disposed only after the user closes it.
        /// </summary>
        void Open(object sender, EventArgs e)
        {
            AppConfigurationManager.Initialize();
            // Open editor part
            ConfigurationForm config = new ConfigurationForm();
            config.ShowDialog();
            config.Dispose();
        }

        /// <summary>
        /// The host is closed first so no new request launches a process while the directories are
        /// being emptied.
        /// </summary>
        public void Exit(object sender, EventArgs e)
        {
            if (hosted != null)
            {
                hosted.Close();
            }

            CleanDirectory(AppConfigurationManager.GetTempDir());
            CleanDirectory(AppConfigurationManager.GetDir("logs"));

            // Hiding the icon before Application.Exit keeps it from lingering in the notification
            // area.
            trayIcon.Visible = false;
            Application.Exit();
        }

        /// <summary>
        /// Empties the directory but keeps it. Each file and each subdirectory (recursively) is
        /// deleted on its own, so one locked item is logged and skipped without stopping the rest.
        /// </summary>
        private void CleanDirectory(string directory)
        {
            DirectoryInfo directoryToDelete = new DirectoryInfo(directory);
            foreach (FileInfo file in directoryToDelete.GetFiles())
            {
                try
                {
                    file.Delete();
                }
                catch (Exception ex)
                {
                    Logger.error("File=" + file.FullName + " could not be deleted", ex);
                }
            }
            foreach (DirectoryInfo subDirectory in directoryToDelete.EnumerateDirectories())
            {
                try
                {
                    subDirectory.Delete(true);
                } catch (Exception ex)
                {
                    Logger.error("Directory=" + subDirectory.FullName + " could not be deleted", ex);
                }
            }
        }
    }
}
