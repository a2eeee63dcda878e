/*
 * Keeps one process-wide AppConfiguration in a static field and handles its loading, saving and
 * the folders it lives in. Initialize replaces the default-constructed instance with what
 * ConfigurationReader reads. Save writes through ConfigurationWriter before it swaps the shared
 * instance, so a write that throws leaves the old instance in place. Every folder path comes from
 * the install directory read from the registry.
 */
using System;
using System.Windows.Forms;
using BradaLio.Common.Configuration;
using BradaLio.Common.Log;
using Microsoft.Win32;

namespace BradaLio.Common
{
    public class AppConfigurationManager
    {
        /// <summary>
        /// Starts as an empty configuration, so GetConfiguration returns a usable default object
        /// before Initialize runs.
        /// </summary>
        private static AppConfiguration CONFIGURATION = new AppConfiguration();

        private AppConfigurationManager()
        {
        }

        public static AppConfiguration GetConfiguration()
        {
            return CONFIGURATION;
        }

        public static void Initialize()
        {
            Logger.info("Using configuration folder: " + GetApplicationFolderPath());

            Logger.info("Already initialized Add-in, read previous configuration");

            CONFIGURATION = ConfigurationReader.Read();
        }


        public static bool IsInitialized()
        {
            String path = GetApplicationFolderPath();
            // The presence of CredentialInfos.dat in the conf folder counts as the sign that setup
            // was done; the file is not read here.
            return System.IO.File.Exists(path + @"\CredentialInfos.dat");
        }

        public static bool ShouldDisplayConfigurationButton()
        {
            return CONFIGURATION.GetDisplayConfiguration() == 1;
        }

        public static void openConfigurationForm()
        {
            ConfigurationForm configForm = new ConfigurationForm();

            configForm.ClearAuthenticationMessage();
            configForm.ClearSettingsMessage();
            configForm.RefreshSessionValidity();

            Logger.info("Showing config form ...");

            configForm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed
            // explicitly.
            configForm.Dispose();
        }

        public static void ResetAuthenticatorToken()
        {
            Logger.info("Resetting authenticator token ...");

            CONFIGURATION.SetAuthenticatorToken("");
            Save(CONFIGURATION);
        }

        public static void Save(AppConfiguration newConfiguration)
        {
            ConfigurationWriter.Write(newConfiguration);
            CONFIGURATION = newConfiguration;
        }

       

        public static string GetApplicationFolderPath()
        {
            return GetDir("conf");
        }

        public static string GetTempDir()
        {
            return GetDir("temp");
        }

        public static String GetDir(String name)
        {
            return System.IO.Path.Combine(GetInstallDir(), name);
        }

        private static String GetInstallDir()
        {
            // The WOW6432Node key, where values of a 32-bit install appear on 64-bit Windows, is
            // checked first; a null or empty value falls back to the native key. If both are
            // missing, null is returned and Path.Combine in GetDir throws ArgumentNullException.
            String wow6432Path = (String)Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\WOW6432Node\\BradaLio\\Companion", "Path", null);
            if (wow6432Path != null && wow6432Path.Length > 0)
            {
                return wow6432Path;
            }

            return (String)Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\BradaLio\\Companion", "Path", null);
        }
    }
}
