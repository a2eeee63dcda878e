/*
 * Hosts a web page in a themed WinForms window and exposes a .NET object to the page's scripts.
 * The constructor sizes the form from the app configuration and subscribes to document completion,
 * and Load then navigates through the overridable Navigate. After each completed document the
 * object from BuildClient becomes window.external and doc is refreshed. In browser debug mode,
 * script errors are also swallowed and logging functions are injected through AddJSFunction.
 */
using BradaLio.Common.Log;
using MetroFramework.Forms;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace BradaLio.Common.Browser
{
    public class Browser : MetroForm
    {
        /// <summary>
        /// Null until the first document completes; AddJSFunction does nothing while it is null.
        /// </summary>
        private HtmlDocument doc;

        private readonly string url;

        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;

        protected System.Windows.Forms.WebBrowser webBrowser;

        private MetroFramework.Components.MetroStyleManager metroStyleManager1;

        public Browser(string url)
        {
            InitializeComponent();
            Debug.WriteLine("IE version : " + webBrowser.Version);
            SetBrowserProperties();

            Text = "BradaLio";

            Debug.WriteLine("Ready before navigate=" + webBrowser.ReadyState);
            // Subscribing in the base constructor makes this handler run before any subclass
            // DocumentCompleted handler, so doc is already set when those handlers inject scripts.
            webBrowser.DocumentCompleted += OnDocumentCompletedEvent;
            Closed += delegate
            {
                Logger.info("Browser has been closed (url="+url+ ")");   
            };
            this.url = url;
        }

        private void FolderBrowserDialog1_HelpRequest(object sender, EventArgs e)
        { 
        }

        /// <summary>
        /// Navigation starts on Load, after the constructor has stored url.
        /// </summary>
        private void Browser_Load(object sender, EventArgs e)
        {
            Navigate(url);
        }

        protected virtual void Navigate(String url)
        {
            webBrowser.Navigate(url, "");
        }  

        public void SetTitle(string title)
        {
            Text = title;
        }

        /// <summary>
        /// The returned object becomes window.external for the page; overrides expose further
        /// script-callable methods.
        /// </summary>
        protected virtual BrowserClient BuildClient()
        {
            Logger.info("Building default JS client");
            return new BrowserClient(this);
        }

        /// <summary>
        /// ObjectForScripting accepts only COM-visible objects.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public class BrowserClient
        {
            private Browser browser;

            public BrowserClient(Browser browser)
            {
                this.browser = browser;
            }

            public void log(string message)
            {
                Debug.WriteLine(message);
            }
        }

        /// <summary>
        /// Runs on every DocumentCompleted, so the scripting object is rebuilt and doc replaced
        /// after each load.
        /// </summary>
        private void OnDocumentCompletedEvent(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            ((WebBrowser)sender).ObjectForScripting = BuildClient();

            var wb = sender as WebBrowser;

            Debug.WriteLine("WebBrowser ready state=" + wb.ReadyState + " for url=" + e.Url);
            doc = wb.Document;
            // Only the exact value 1 enables error capture and log injection.
            if (AppConfigurationManager.GetConfiguration().GetBrowserDebug() == 1)
            {
                // Marking the error handled keeps it from surfacing and sends the details to debug
                // output instead.
                doc.Window.Error += (w, we) =>
                {
                    we.Handled = true;
                    Debug.WriteLine($"Error: {we.Description}\nline: {we.LineNumber}\nurl: {we.Url} {we}");
                };

                EnableFlowerLogging();
            }

            try
            {
                wb.Focus();
                wb.Update();
            }
            catch (Exception ex)
            {
                Debug.WriteLine("Exception during web browser initialization: " + ex);
            }
        }

        /// <summary>
        /// Each of the four page functions forwards its message to BrowserClient.log.
        /// </summary>
        private void EnableFlowerLogging()
        {
            Debug.WriteLine("Enable Flower Webapp Logging");
            AddJSFunction("function info(msg) { window.external.log(msg); }");
            AddJSFunction("function log(msg) { window.external.log(msg); }");
            AddJSFunction("function error(msg) { window.external.log(msg); }");
            AddJSFunction("function warn(msg) { window.external.log(msg); }");
        }

        protected void AddJSFunction(String jsFunction)
        {
            if (doc == null)
            {
                Debug.WriteLine("Not adding JS function " + jsFunction + " because doc is null");
                return;
            }
            // The script goes into the first head element, and the text attribute supplies its
            // body.
            var head = doc.GetElementsByTagName("head")[0];
            var s = doc.CreateElement("script");
            s.SetAttribute("text", jsFunction);
            head.AppendChild(s);
        }

        private void SetBrowserProperties()
        {
            AppConfiguration conf = AppConfigurationManager.GetConfiguration();
            this.Width = conf.GetBrowserWidth();
            this.Height = conf.GetBrowserHeight();

            this.webBrowser.AllowWebBrowserDrop = false;
            this.webBrowser.AllowNavigation = true;
            this.webBrowser.WebBrowserShortcutsEnabled = false;
            this.webBrowser.IsWebBrowserContextMenuEnabled = true;

            this.webBrowser.ScriptErrorsSuppressed = true;
        }

        #region Code généré par le Concepteur Windows Form

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Browser));
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.metroStyleManager1 = new MetroFramework.Components.MetroStyleManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.HelpRequest += new System.EventHandler(this.FolderBrowserDialog1_HelpRequest);
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(0, 60);
            this.webBrowser.Margin = new System.Windows.Forms.Padding(0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(800, 390);
            this.webBrowser.TabIndex = 0;
            // 
            // metroStyleManager1
            // 
            this.metroStyleManager1.Owner = this;
            this.metroStyleManager1.Style = MetroFramework.MetroColorStyle.Magenta;
            // 
            // Browser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = MetroFramework.Drawing.MetroBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.webBrowser);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Browser";
            this.Padding = new System.Windows.Forms.Padding(0, 60, 0, 0);
            this.Text = "Créer un document";
            this.Load += new System.EventHandler(this.Browser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
