using MetroFramework.Forms;
using System;
using System.Diagnostics;
using System.Threading;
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
        /// Runs on the notice thread; the pre-processor runs before Show.
        /// </summary>
        private static Notification Info(string message, PreProcessor preProcessor)
        {
            var notification = new Notification();
            notification.title.Text = "Information";
            notification.description.Text = message;
            notification.styleManager.Style = MetroFramework.MetroColorStyle.Green;
            preProcessor(notification);
            notification.Show();
            notification.BringToFront();

            return notification;
        }

        public static void Info(string message, string documentId)
        {
            OnNoticeThread(() => Info(message, delegate (Notification notif)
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
            OnNoticeThread(() =>
            {
                var notification = new Notification();
                notification.title.Text = title;
                notification.description.Text = message;
                notification.styleManager.Style = color;
                AutoClose(notification);
                notification.Show();
                notification.BringToFront();
                notification.Focus();
            });
        }

        // Under Mono, forms drawing text on two threads at once corrupt the native heap (in
        // pango/fontconfig), and a form closed from another thread than its own can deadlock the
        // X11 driver. So every notice is made, shown and closed on this one thread, which keeps a
        // message loop: the caller is not blocked, and notices shown at once all stay open.
        private static readonly Lazy<Control> noticeThread = new Lazy<Control>(() =>
        {
            var owner = new TaskCompletionSource<Control>();
            var thread = new Thread(() =>
            {
                var control = new Control();
                control.CreateControl();
                owner.SetResult(control);
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return owner.Task.Result;
        });

        private static void OnNoticeThread(Action show)
        {
            noticeThread.Value.BeginInvoke(show);
        }

        /// <summary>
        /// The timer ticks on the notice's own thread, which closes it after 10 seconds.
        /// </summary>
        private static void AutoClose(Notification notification)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 10000 };
            timer.Tick += (sender, args) =>
            {
                timer.Dispose();
                notification.Close();
            };
            timer.Start();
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
