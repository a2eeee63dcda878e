using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using BradaLio.Common;
using BradaLio.Common.Authentication;
using BradaLio.Common.Browser;
using BradaLio.Common.Document;
using BradaLio.Common.Utils;
using BradaLio.Stubs;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BradaLio.Tests
{
    /// <summary>
    /// What companion.sh lays out for the program, once for the test run: an install folder with
    /// its registry values, the Office stand-in under each application's name, and the document
    /// server stand-in on a free port of this machine.
    /// </summary>
    static class Companion
    {
        public static readonly string Home = Path.Combine(Path.GetTempPath(), "bradalio-tests-" + Guid.NewGuid().ToString("N"));
        public static readonly string Gui;
        public static readonly LogLines Log = new LogLines();

        static Companion()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Home, "registry"));
            foreach (string dir in new[] { "conf", "temp", "logs", "bin", "office" })
            {
                Directory.CreateDirectory(Path.Combine(Home, dir));
            }
            Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\BradaLio\Companion", "Path", Home);

            string office = AppDomain.CurrentDomain.BaseDirectory;
            while (!System.IO.File.Exists(Path.Combine(office, "stubs", "Office", "office")))
            {
                office = Path.GetDirectoryName(office.TrimEnd('/'));
            }
            office = Path.Combine(office, "stubs", "Office", "office");
            foreach (string app in new[] { "Winword.exe", "excel.exe", "powerpnt.exe", "OUTLOOK.EXE" })
            {
                System.IO.File.Copy(office, Path.Combine(Home, "office", app));
                Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\" + app, "", Path.Combine(Home, "office", app));
            }
            // The agent service starts bin/BradaLioConfigurationUI.exe; here the stand-in records it.
            System.IO.File.Copy(office, Path.Combine(Home, "bin", "BradaLioConfigurationUI.exe"));

            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Gui = "http://localhost:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/gui/";
            probe.Stop();
            new DocumentServer("demo", "demo").Open(Gui);
            Debug.Listeners.Add(Log);
        }

        /// <summary>
        /// Mono posts the quit message of Application.Exit, which the jobs call when they end, to
        /// the thread that used Windows Forms first: here a thread that keeps a message loop,
        /// started before any test uses Windows Forms, and on which the tests run the jobs' forms
        /// as the program does on its main thread.
        /// </summary>
        private static Thread quits;

        private static void StartQuitsThread()
        {
            ManualResetEventSlim ready = new ManualResetEventSlim();
            quits = new Thread(() =>
            {
                new Control().CreateControl();
                ready.Set();
                while (true)
                {
                    Application.Run();
                }
            });
            quits.IsBackground = true;
            quits.SetApartmentState(ApartmentState.STA);
            quits.Start();
            // Under Mono the thread now and then ends before it sets ready, with no exception that
            // the domain sees; another one is started then.
            while (!ready.Wait(TimeSpan.FromSeconds(5)))
            {
                if (!quits.IsAlive)
                {
                    StartQuitsThread();
                    return;
                }
            }
        }

        /// <summary>
        /// Waits for the notifications that an earlier test left to close themselves after 10
        /// seconds, closes its other forms, then writes the configuration file for the server
        /// stand-in, logged in or not, and loads it.
        /// </summary>
        public static AppConfiguration Configure(bool loggedIn)
        {
            if (quits == null)
            {
                StartQuitsThread();
            }
            WaitFor(() => Forms<Notification>().Any() ? null : "");
            foreach (Form form in Forms<Form>())
            {
                form.Invoke(new Action(form.Close));
            }
            AppConfigurationManager.Initialize();
            AppConfiguration configuration = AppConfigurationManager.GetConfiguration();
            configuration.SetGUIUri(Gui);
            configuration.SetScope("tests");
            configuration.SetAuthenticatorToken("");
            if (loggedIn)
            {
                loginRequest request = new loginRequest();
                request.user = "demo";
                request.password = "demo";
                configuration.SetAuthenticatorToken(ServiceBuilder.Authentication().login(request).token);
            }
            AppConfigurationManager.Save(configuration);
            return configuration;
        }

        /// <summary>
        /// A server document holding one file, made as the save job makes it: draft, then upload.
        /// </summary>
        public static string Upload(string name, string content)
        {
            string id = new DraftCreator().create(name);
            BradaLio.Common.File file = new BradaLio.Common.File();
            file.SetName(name);
            file.SetPath(WriteFile(name, content));
            new Uploader().AddFileToDocument(id, file);
            return id;
        }

        public static DocumentFile[] Files(string id)
        {
            getFilesRequest request = new getFilesRequest();
            request.id = id;
            request.includeContent = true;
            return ServiceBuilder.Document().getFiles(request);
        }

        public static string Content(string id)
        {
            return Encoding.UTF8.GetString(Files(id).Single().Content);
        }

        public static string WriteFile(string name, string content)
        {
            string dir = Path.Combine(Home, "files", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            System.IO.File.WriteAllText(path, content);
            return path;
        }

        /// <summary>
        /// The lines that the Office stand-in recorded in the given folder of the install.
        /// </summary>
        public static string[] Started(string folder)
        {
            string log = Path.Combine(Home, folder, "office.log");
            return System.IO.File.Exists(log) ? System.IO.File.ReadAllLines(log) : new string[0];
        }

        public static T WaitFor<T>(Func<T> probe) where T : class
        {
            for (int i = 0; i < 200; i++)
            {
                T found = probe();
                if (found != null)
                {
                    return found;
                }
                Thread.Sleep(100);
            }
            throw new TimeoutException();
        }

        public static T WaitForForm<T>() where T : Form
        {
            return WaitFor(() => Forms<T>().FirstOrDefault());
        }

        /// <summary>
        /// The open forms of the given type. Forms open and close on other threads while this
        /// reads them, so a read that meets a change is made again.
        /// </summary>
        public static T[] Forms<T>()
        {
            while (true)
            {
                try
                {
                    return Application.OpenForms.OfType<T>().ToArray();
                }
                catch (InvalidOperationException)
                {
                }
            }
        }

        public static string Text(Form form, string name)
        {
            return (string)form.Invoke(new Func<string>(() => form.Controls[name].Text));
        }

        /// <summary>
        /// Runs the action on the thread that takes the quit messages, as the program's main
        /// thread: the forms that it opens live there, Mono's Windows Forms context posts there
        /// too, and Application.Exit ends an Application.Run made there.
        /// </summary>
        public static void OnMainThread(Action action)
        {
            new WindowsFormsSynchronizationContext().Post(state => action(), null);
        }

        /// <summary>
        /// Starts the save of a new local file, which the start gets on the main thread, and returns
        /// the id of its draft, which the indexation page gets in its address, once the draft holds
        /// the file.
        /// </summary>
        public static string StartSave(string content, Action<BradaLio.Common.File> start, out IndexationBrowser browser)
        {
            Log.Clear();
            BradaLio.Common.File file = new BradaLio.Common.File();
            file.SetName("report.docx");
            file.SetPath(WriteFile("report.docx", content));
            OnMainThread(() => start(file));
            browser = WaitForForm<IndexationBrowser>();
            string draft = WaitFor(() => Log.Find("Launch indexation of document=(\\S+)"));
            return WaitFor(() => Content(draft) == content ? draft : null);
        }
    }

    /// <summary>
    /// What the program logs, for the ids that only its log tells.
    /// </summary>
    class LogLines : TraceListener
    {
        private readonly List<string> lines = new List<string>();

        public override void Write(string message)
        {
            WriteLine(message);
        }

        public override void WriteLine(string message)
        {
            lock (lines)
            {
                lines.Add(message);
            }
        }

        public void Clear()
        {
            lock (lines)
            {
                lines.Clear();
            }
        }

        public string Find(string pattern)
        {
            lock (lines)
            {
                Match match = lines.Select(line => Regex.Match(line, pattern)).FirstOrDefault(m => m.Success);
                return match == null ? null : match.Groups[1].Value;
            }
        }
    }
}
