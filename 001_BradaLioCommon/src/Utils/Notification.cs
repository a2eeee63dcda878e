using MetroFramework.Forms;
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Forms;
using Cursor = System.Windows.Forms.Cursor;

namespace BradaLio.Common.Utils
{
    public partial class Notification : MetroForm
    {
        public delegate void PreProcessor(Notification notification);

        public Notification()
        {
            InitializeComponent();
            openLink.Hide();
            DoubleClick += (sender, args) => Hide();
        }

        /// <summary>
        /// The pre-processor runs before ShowDialog; ShowDialog blocks until close, so BringToFront
        /// runs only after the window is gone.
        /// </summary>
        private static Notification Info(string message, PreProcessor preProcessor)
        {
            var notification = new Notification();
            notification.title.Text = "Information";
            notification.description.Text = message;
            notification.styleManager.Style = MetroFramework.MetroColorStyle.Green;
            preProcessor(notification);
            notification.ShowDialog();
            notification.BringToFront();

            return notification;
        }

        public static void Info(string message, string documentId)
        {
            // Runs on a worker thread so a modal ShowDialog does not block the caller's thread.
            Task.Run(() => Info(message, delegate (Notification notif)
            {
                notif.openLink.Show();
                notif.openLink.Click += (e, args) =>
                {
                    var configuration = AppConfigurationManager.GetConfiguration();
                    // Full-support servers use the "#/documents/edit:" route, others the
                    // "#Document:" form; both are appended after the scope parameter.
                    var supportIdentifier = configuration.GetFullSupport() ? "#/documents/edit:" + documentId : "#Document:" + documentId;
                    Process.Start(configuration.GetGUIUri() + "?scope=" + configuration.GetScope() + supportIdentifier);
                };
                // Started before ShowDialog; awaiting the delay lets the dialog open, and after 10
                // seconds it closes on its own.
                AutoClose(notif);
            }));
        }

        public static void Error(string message)
        {
            SimpleNotification("Erreur", message, MetroFramework.MetroColorStyle.Red);
        }

        public static void Warning(string message)
        {
            SimpleNotification("Avertissement", message, MetroFramework.MetroColorStyle.Orange);
        }

        private static void SimpleNotification(string title, string message, MetroFramework.MetroColorStyle color)
        {
            Task.Run(() =>
            {
                var notification = new Notification();
                notification.title.Text = title;
                notification.description.Text = message;
                notification.styleManager.Style = color;
                AutoClose(notification);
                notification.ShowDialog();
                notification.BringToFront();
                notification.Focus();
            });
        }

        /// <summary>
        /// async void: exceptions raised by Close cannot be observed by any caller.
        /// </summary>
        private static async void AutoClose(Notification notification)
        {
            await Task.Delay(10000);
            notification.Close();
        }

        private void Notification_Load(object sender, EventArgs e)
        {
            // Places the form 5 px from the right and 35 px above the bottom of the screen under
            // the cursor.
            var bounds = Screen.FromPoint(Cursor.Position).Bounds;
            Location = new System.Drawing.Point(bounds.Right - Size.Width - 5, bounds.Bottom - Size.Height - 35);
        }
    }
}
