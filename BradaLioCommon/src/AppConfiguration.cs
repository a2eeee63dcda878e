/*
 * Holds the application settings in one mutable object, with a getter and a setter for each value
 * and no validation, so every setter takes null or out-of-range input as given.
 * AppConfigurationManager keeps the shared instance, replaces it with what ConfigurationReader
 * returns, and saves it through ConfigurationWriter; other code reads it through GetConfiguration.
 * Unset string fields stay null, except the document class, and the browser size starts at 600 by
 * 800.
 */
using System;

namespace BradaLio.Common
{
    public class AppConfiguration
    {
        private String user;
        private String password;
        /// <summary>
        /// Base address for the indexation browser; Indexator appends "?fullscreen=true" and the
        /// other parameters directly to this value.
        /// </summary>
        private String guiURI;
        private String wsURI;
        private String scope;

        private String browserProcess;

        /// <summary>
        /// Appended unencoded as the locale parameter of the indexation URL; a null value gives an
        /// empty parameter, because C# string concatenation treats null as empty.
        /// </summary>
        private String locale;

        private int adminRights;

        /// <summary>
        /// AppConfigurationManager.ResetAuthenticatorToken sets this to an empty string, not null,
        /// and saves the change at once.
        /// </summary>
        private String authenticatorToken;

        private Boolean fullSupport;

        /// <summary>
        /// Only the value 1 makes AppConfigurationManager.ShouldDisplayConfigurationButton return
        /// true; any other value, including the default 0, gives false.
        /// </summary>
        private int displayConfiguration;

        /// <summary>
        /// Only the value 1 adds logLevel=INFO to the URL that Indexator builds; the default 0
        /// leaves it off.
        /// </summary>
        private int debug;

        private int browserDebug;

        public AppConfiguration()
        {
        }

        public String GetGUIUri()
        {
            return this.guiURI;
        }

        public String GetWSUri()
        {
            return this.wsURI;
        }

        public String GetScope()
        {
            return this.scope;
        }

        public String GetUser()
        {
            return user;
        }

        public String GetPassword()
        {
            return password;
        }

        public String GetBrowserProcess()
        {
            return browserProcess;
        }

        public void SetUser(String username)
        {
            user = username;
        }

        public void SetGUIUri(String serv)
        {
            guiURI = serv;
        }

        public void SetWSUri(String serv)
        {
            wsURI = serv;
        }

        public void SetPassword(String password)
        {
            this.password = password;
        }

        public void SetScope(String scope)
        {
            this.scope = scope;
        }

        public void SetBrowserProcess(String processName)
        {
            browserProcess = processName;
        }

        /// <summary>
        /// These defaults hold until a setter changes them; nothing checks that the sizes are
        /// positive.
        /// </summary>
        private int browserWidth = 600;
        private int browserHeight = 800;

        public int GetBrowserWidth()
        {
            return browserWidth;
        }

        public void SetBrowserWidth(int width)
        {
            this.browserWidth = width;
        }

        public int GetBrowserHeight()
        {
            return browserHeight;
        }

        public void SetBrowserHeight(int height)
        {
            this.browserHeight = height;
        }

        public void SetLocale(String localeParam)
        {
            this.locale = localeParam;
        }

        public String GetLocale()
        {
            return locale;
        }

        public void SetAdminRights(int hasAdminRights)
        {
            adminRights = hasAdminRights;
        }

        public int GetAdminRights()
        {
            return adminRights;
        }

        public void SetDebug(int hasDebug)
        {
            this.debug = hasDebug;
        }

        public int GetDebug()
        {
            return debug;
        }

        public void SetBrowserDebug(int browserDebug)
        {
            this.browserDebug = browserDebug;
        }

        public int GetBrowserDebug()
        {
            return browserDebug;
        }

        public void SetAuthenticatorToken(String authenticatorTokenParam)
        {
            this.authenticatorToken = authenticatorTokenParam;
        }

        public String GetAuthenticatorToken()
        {
            return authenticatorToken;
        }

        public void SetFullSupport(Boolean fullSupportParam)
        {
            this.fullSupport = fullSupportParam;
        }

        public Boolean GetFullSupport()
        {
            return  fullSupport;
        }

        public void SetDisplayConfiguration(int displayConfigurationParam)
        {
            this.displayConfiguration = displayConfigurationParam;
        }

        public int GetDisplayConfiguration()
        {
            return displayConfiguration;
        }

        /// <summary>
        /// Class used by the Indexator.LaunchSync overload that takes no class; unlike the other
        /// strings it starts non-null and stays so unless a caller sets null.
        /// </summary>
        private String documentClass = "Document";

        public void SetDocumentClass(String documentClass)
        {
            this.documentClass = documentClass;
        }

        public String GetDocumentClass()
        {
            return documentClass;
        }
    }
}
