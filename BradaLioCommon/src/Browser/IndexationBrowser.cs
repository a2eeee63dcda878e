/*
 * Extends the browser window so that it sends an authenticator token header and reports back one
 * indexed-document id. After each document completes, it injects a closeBrowser script that calls
 * window.external.onIndexation. IndexationClient forwards that call to OnIndexation, which invokes
 * the caller's handler and closes the window.
 */
using System;
using System.Windows.Forms;
using BradaLio.Common.Log;

namespace BradaLio.Common.Browser
{

    public class IndexationBrowser : Browser
    {
        public delegate void IndexationHandler(string id);

        private IndexationBrowser.IndexationHandler handler;

        /// <summary>
        /// These handlers are added after the base handler, so they run once doc points at the new
        /// page.
        /// </summary>
        public IndexationBrowser(String url, IndexationBrowser.IndexationHandler handler) : base(url)
        {
            this.handler = handler;
            webBrowser.DocumentCompleted += RegisterForComponentChange;
            webBrowser.DocumentCompleted += BindWindowExitOnDocumentClosing;
        }

        protected override void Navigate(String url)
        {
            // The token is sent as an extra request header on this navigation.
            webBrowser.Navigate(url, "", null, "token: " + AppConfigurationManager.GetConfiguration().GetAuthenticatorToken());
        }

        private void BindWindowExitOnDocumentClosing(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            Logger.info("Bind window exit on document closing");
            // The flag is true when the closeBrowser function found here declares exactly one
            // parameter. The closeBrowser defined next then passes the page's id, otherwise the
            // string 'any'.
            AddJSFunction("var closeWithId= (closeBrowser.prototype.constructor.length == 1);");
            AddJSFunction("function closeBrowser(id) {window.external.onIndexation(closeWithId?id:'any');}");     
        }

        private void RegisterForComponentChange(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            Logger.info("Register for component change");
            // bindFlower is only defined here. It ignores its argument, fetches the API from
            // window.JSAPI, and sets each changed component's version to 0.
            string script = "function bindFlower(flowerJSAPI) {" +
                "    flowerJSAPI = window.JSAPI.get();" +
                "    window.external.log('[Office Plugin JS] Register to component change from Office Plugin');" +
                " " +
                "    flowerJSAPI.registerForComponentChange(function(componentFormAPI, component, phase) {" +
                "        window.external.log('[Office Plugin JS] Handled component change from Office plugin, componentId=' + component.getId());" +
                "        component.setVersion(0);" +
                "    });" +
                "}";
            AddJSFunction(script);
        }

        /// <summary>
        /// The handler runs at most once because it is cleared before the window closes, so later
        /// calls do nothing.
        /// </summary>
        internal void OnIndexation(String id)
        {

            if (handler != null)
            {

                Logger.info("Document=" + id + " has been indexed within browser") ;
                handler.Invoke(id);
                handler = null;
                base.Close();
            }
        }

        protected override Browser.BrowserClient BuildClient()
        {
            Logger.info("Building indexation JS client");
            return new IndexationClient(this);
        }

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    public class IndexationClient : Browser.BrowserClient
    {

        /// <summary>
        /// Typed reference needed because the base class's browser field is private.
        /// </summary>
        private readonly IndexationBrowser browser;
        public IndexationClient(IndexationBrowser browser) : base(browser)
        {
            this.browser = browser;

        }

        public void onIndexation(String id)
        {
            browser.OnIndexation(id);
        }
    }
}
