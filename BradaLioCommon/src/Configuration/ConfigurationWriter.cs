using System.IO;
using BradaLio.Common.Log;

namespace BradaLio.Common.Configuration
{
    class ConfigurationWriter
    {
        /// <summary>
        /// Overwrites the whole file with only the keys listed here; keys such as pwd and locale
        /// are not written, so after a save the reader falls back to their defaults.
        /// </summary>
        public static void Write(AppConfiguration newConfiguration)
        {
            Logger.info("Saving configuration ...");

            string passwordConfigurationFilePath = Path.Combine(AppConfigurationManager.GetApplicationFolderPath() + "\\" + Constants.CONFIGURATION_FILE_NAME);
            using (var otxt = new StreamWriter(passwordConfigurationFilePath))
            {
                // A value containing a line break would make the reader skip or misread that
                // line on the next load.
                WriteParameter(otxt, Constants.USER_KEY, newConfiguration.GetUser());
                WriteParameter(otxt, Constants.AUTHENTICATOR_TOKEN, newConfiguration.GetAuthenticatorToken());
				WriteParameter(otxt, Constants.SCOPE_KEY, newConfiguration.GetScope());
				WriteParameter(otxt, Constants.GUI_KEY, newConfiguration.GetGUIUri());
				WriteParameter(otxt, Constants.WS_KEY, newConfiguration.GetWSUri());
				WriteParameter(otxt, Constants.ADMIN_RIGHTS, "" + newConfiguration.GetAdminRights());
				WriteParameter(otxt, Constants.DEBUG, "" + newConfiguration.GetDebug());
                WriteParameter(otxt, Constants.FULL_SUPPORT_KEY, newConfiguration.GetFullSupport().ToString());
                WriteParameter(otxt, Constants.DEBUG_BROWSER, "" + newConfiguration.GetBrowserDebug());
				WriteParameter(otxt, Constants.DISPLAY_CONFIGURATION, "" + newConfiguration.GetDisplayConfiguration());
				WriteParameter(otxt, Constants.BROWSER_WIDTH_KEY, "" + newConfiguration.GetBrowserWidth());
				WriteParameter(otxt, Constants.BROWSER_HEIGHT_KEY, "" + newConfiguration.GetBrowserHeight());
				WriteParameter(otxt, Constants.DOCUMENT_CLASS, newConfiguration.GetDocumentClass());          

				Logger.info("configuration has been saved");
            }
        }

        /// <summary>
        /// Writes one "key=value" line, the exact shape the reader splits on '='.
        /// </summary>
        private static void WriteParameter(StreamWriter otxt, string key, string value)
		{
			otxt.WriteLine(key + "=" + value);
		}
    }
}
