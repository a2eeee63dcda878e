/*
 * Loads the application settings from a key=value text file in the application folder into an
 * AppConfiguration. Read calls ReadAsParameters to turn the file into a dictionary, then fills
 * each setting through typed getters that substitute a default when the key is absent. A missing
 * or unreadable file yields an empty or partial dictionary, so Read still returns an object, with
 * defaults for anything not read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BradaLio.Common.Log;

namespace BradaLio.Common.Configuration
{
    class ConfigurationReader
    {
        public static AppConfiguration Read()
        {
			// Keys are matched case-sensitively because the dictionary uses the default comparer,
			// so a line written as User=x leaves the user at its default.
			IDictionary<String, String> configurationParameters = ReadAsParameters();
			AppConfiguration appConfig = new AppConfiguration();

			appConfig.SetUser(GetParameterOrDefault(configurationParameters, Constants.USER_KEY, ""));
			appConfig.SetPassword(GetParameterOrDefault(configurationParameters, Constants.PASSWORD_KEY, ""));
			appConfig.SetScope(GetParameterOrDefault(configurationParameters, Constants.SCOPE_KEY, ""));
			appConfig.SetAdminRights(GetIntegerParameterOrDefault(configurationParameters, Constants.ADMIN_RIGHTS, 1));
			appConfig.SetDisplayConfiguration(GetIntegerParameterOrDefault(configurationParameters, Constants.DISPLAY_CONFIGURATION, 1));
			appConfig.SetAuthenticatorToken(GetParameterOrDefault(configurationParameters, Constants.AUTHENTICATOR_TOKEN, ""));
			appConfig.SetGUIUri(GetParameterOrDefault(configurationParameters, Constants.GUI_KEY, "http://localhost:8080/gui/"));
			appConfig.SetWSUri(GetParameterOrDefault(configurationParameters, Constants.WS_KEY, ""));
			appConfig.SetLocale(GetParameterOrDefault(configurationParameters, Constants.LOCALE_KEY, "fr"));
			appConfig.SetDocumentClass(GetParameterOrDefault(configurationParameters, Constants.DOCUMENT_CLASS, "Document"));
			appConfig.SetFullSupport(GetBoolParameterOrDefault(configurationParameters, Constants.FULL_SUPPORT_KEY, true));
			appConfig.SetDebug(GetIntegerParameterOrDefault(configurationParameters, Constants.DEBUG, 1));
			appConfig.SetBrowserDebug(GetIntegerParameterOrDefault(configurationParameters, Constants.DEBUG_BROWSER, 0));
			appConfig.SetBrowserWidth(GetIntegerParameterOrDefault(configurationParameters, Constants.BROWSER_WIDTH_KEY, 600));
			appConfig.SetBrowserHeight(GetIntegerParameterOrDefault(configurationParameters, Constants.BROWSER_HEIGHT_KEY, 800));

			return appConfig;
		}


        private static IDictionary<String, String> ReadAsParameters()
        {
			IDictionary<String, String> parameters = new Dictionary<String, String>();
			StreamReader reader = null;
			try
            {
                String appPath = AppConfigurationManager.GetApplicationFolderPath();
                // Any failure while opening or reading goes to the catch below, which returns the
                // pairs gathered so far instead of throwing.
                reader = new StreamReader(appPath + "\\"+ Constants.CONFIGURATION_FILE_NAME);
				String line = ReadTrimmedLine(reader);
				while (line != null)
				{
					// The value is everything after the first '=', so it may itself contain '='. A
					// line with no '=' is skipped.
					String[] param = line.Split(new[] { '=' }, 2);
					// Each line is trimmed as a whole but not around '=', so "user = bob" stores
					// the key "user " and the value " bob", and the getters won't find it under
					// "user". A blank line splits into one part and is logged as skipped.
					if (param.Length == 2)
					{
						// A repeated key takes the value of its last line.
						parameters[param[0]] = param[1];
					}
					else
                    {
                        Logger.info("Skipping invalid configuration parameter: " + line);
                    }
					line = ReadTrimmedLine(reader);
				}
				return parameters;
			}
			catch (Exception e)
			{
				Logger.error("Cannot read the whole configuration file", e);
				return parameters;
			}
			finally
			{
				if (reader != null)
				{
                    reader.Close();
                    reader = null;
				}
			}
		}
		/// <summary>
		/// A key that is present but not a valid integer, such as browserWidth=wide, makes
		/// Int32.Parse throw a FormatException that is not caught here and leaves Read.
		/// </summary>
		private static Int32 GetIntegerParameterOrDefault(IDictionary<String, String> dictionary, String key, Int32 defaultValue)
		{
			try
			{
				String val = dictionary[key];
				return Int32.Parse(val);
			}
			catch (KeyNotFoundException)
			{
				return defaultValue;
			}
		}

		/// <summary>
		/// Boolean.Parse accepts True or False in any letter case, which matches what the writer
		/// produces with ToString.
		/// </summary>
		private static Boolean GetBoolParameterOrDefault(IDictionary<String, String> dictionary, String key, Boolean defaultValue)
		{
			try
			{
				String val = dictionary[key];
				return Boolean.Parse(val);
			}
			catch (KeyNotFoundException)
			{
				return defaultValue;
			}
		}

		private static String GetParameterOrDefault(IDictionary<String, String> dictionary, String key, String defaultValue)
		{
			try
			{
				return dictionary[key];
			}
			catch (KeyNotFoundException)
			{
                Logger.info("Key not found for key " + key + " using default value " + defaultValue );
                return defaultValue;
			}
		}
        
        /// <summary>
        /// Returns null only at end of file, which ends the loop in ReadAsParameters; a blank line
        /// comes back as an empty string.
        /// </summary>
        private static String ReadTrimmedLine(StreamReader reader)
		{
			String line = reader.ReadLine();
			return (line != null) ? line.Trim() : null;
		}
    }
}
