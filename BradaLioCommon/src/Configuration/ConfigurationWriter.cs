/*
 * Saves an AppConfiguration to the same file the reader loads, one key=value line per setting,
 * replacing any previous contents. Booleans are written with ToString and integers by string
 * concatenation, so the reader's parsers accept them on the next load.
 */
using System.IO;
using BradaLio.Common.Log;

namespace BradaLio.Common.Configuration
{
    class ConfigurationWriter
    {
        public static void Write(AppConfiguration newConfiguration)
        {
            Logger.info("Saving configuration ...");

            string configurationFilePath = Path.Combine(AppConfigurationManager.GetApplicationFolderPath() + "\\" + Constants.CONFIGURATION_FILE_NAME);
            // The using block disposes the writer, which flushes the lines to disk; an exception
            // from the file system propagates to the caller.
            using (var writer = new StreamWriter(configurationFilePath))
            {
                // A value containing a line break would make the reader skip or misread that
                // line on the next load.
                WriteParameter(writer, Constants.USER_KEY, newConfiguration.GetUser());
                // Line order does not matter to the reader, which stores the pairs in a
                // dictionary.
                WriteParameter(writer, Constants.AUTHENTICATOR_TOKEN, newConfiguration.GetAuthenticatorToken());
				WriteParameter(writer, Constants.SCOPE_KEY, newConfiguration.GetScope());
				WriteParameter(writer, Constants.GUI_KEY, newConfiguration.GetGUIUri());
				WriteParameter(writer, Constants.WS_KEY, newConfiguration.GetWSUri());
				WriteParameter(writer, Constants.ADMIN_RIGHTS, "" + newConfiguration.GetAdminRights());
				WriteParameter(writer, Constants.DEBUG, "" + newConfiguration.GetDebug());
                WriteParameter(writer, Constants.FULL_SUPPORT_KEY, newConfiguration.GetFullSupport().ToString());
                WriteParameter(writer, Constants.DEBUG_BROWSER, "" + newConfiguration.GetBrowserDebug());
				WriteParameter(writer, Constants.DISPLAY_CONFIGURATION, "" + newConfiguration.GetDisplayConfiguration());
				WriteParameter(writer, Constants.BROWSER_WIDTH_KEY, "" + newConfiguration.GetBrowserWidth());
				WriteParameter(writer, Constants.BROWSER_HEIGHT_KEY, "" + newConfiguration.GetBrowserHeight());
				WriteParameter(writer, Constants.DOCUMENT_CLASS, newConfiguration.GetDocumentClass());          

				Logger.info("configuration has been saved");
            }
        }

        /// <summary>
        /// A null value is concatenated as an empty string, giving a line such as scope= that reads
        /// back as an empty value.
        /// </summary>
        private static void WriteParameter(StreamWriter writer, string key, string value)
		{
			writer.WriteLine(key + "=" + value);
		}
    }
}
