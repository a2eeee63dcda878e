/*
 * Opens the indexation browser window for a document. It builds a URL from the configured GUI
 * address, debug flag and locale, appends a command fragment naming the class and the document id,
 * and shows a new IndexationBrowser that reports to the caller's handler. The overload without a
 * class takes it from the configuration.
 */
using BradaLio.Common.Configuration;
using System;
using BradaLio.Common.Log;
using static BradaLio.Common.Browser.IndexationBrowser;
using BradaLio.Common.Browser;

namespace BradaLio.Common
{
    public static class Indexator
    {

        public static IndexationBrowser LaunchSync(string id, IndexationHandler handler)
        {
            AppConfiguration configuration = AppConfigurationManager.GetConfiguration();

            return LaunchSync(id, configuration.GetDocumentClass(), handler);
        }

        public static IndexationBrowser LaunchSync(string id, String classId, IndexationHandler handler)
        {
            AppConfiguration configuration = AppConfigurationManager.GetConfiguration();

            Logger.info("Launch indexation of document=" + id + " for class=" + classId);
            String urlStr = configuration.GetGUIUri() + "?fullscreen=true";

            urlStr += configuration.GetDebug() == 1 ? "&logLevel=INFO" : "";

            urlStr += "&locale=" + configuration.GetLocale();

            // With class Document, id 42, debug 1 and locale fr, the URL ends in
            // "?fullscreen=true&logLevel=INFO&locale=fr#StoreExternal:class=Document;id=42"; no
            // value is URL-encoded.
            String command = "#StoreExternal:class=" + classId + ";id=" + id;

            string url = urlStr + command;
            Logger.info("Indexation URL: " + url);

            return StartNewBrowser(url, handler);
        }

        private static IndexationBrowser StartNewBrowser(string url, IndexationHandler handler)
        {
            IndexationBrowser browser = new IndexationBrowser(url, handler);

            browser.SetTitle("Sauvegarder votre document");

            browser.Show();
            browser.BringToFront();
            browser.Focus();
            return browser;
        }
    }
}
