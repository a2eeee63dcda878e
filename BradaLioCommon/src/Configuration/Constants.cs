/*
 * Holds the key names used in the configuration file and the file's name, shared by the reader and
 * the writer so both use the same spelling.
 */
namespace BradaLio.Common.Configuration
{
    class Constants
    {
        //Keys dans le fichier de configuration.
		public const string USER_KEY = "user"; 
		public const string PASSWORD_KEY = "pwd";
		public const string AUTHENTICATOR_TOKEN = "token";
		public const string SCOPE_KEY = "scope";
		public const string GUI_KEY = "gui" ;
		public const string WS_KEY = "ws" ;
	    public const string ADMIN_RIGHTS = "admin" ;
        public const string DEBUG = "debugApplications" ;
        public const string DEBUG_BROWSER = "debugBrowser" ;
		public const string DISPLAY_CONFIGURATION = "displayConfiguration" ;
		public const string BROWSER_WIDTH_KEY = "browserWidth";
		public const string BROWSER_HEIGHT_KEY = "browserHeight";
		public const string FULL_SUPPORT_KEY = "fullSupport";
        public const string TEMP_DIR_KEY = "tempDir" ;
        public const string LOCALE_KEY = "locale";
        public const string DOCUMENT_CLASS = "documentClass" ;

        
        /// <summary>
        /// The file is read and written directly inside the application folder. Changing a key
        /// string above makes the matching lines in existing files unrecognised, so those settings
        /// load their defaults.
        /// </summary>
        public const string CONFIGURATION_FILE_NAME = "CredentialInfos.dat";
    }
}
