/*
 * Finds an executable's full path from the default value of its Windows App Paths registry key.
 * The machine-wide key is tried first and the per-user key second; null is returned when neither
 * points to an existing file.
 */
using BradaLio.Common.Log;
using System.IO;
using Microsoft.Win32;

namespace BradaLioConfigurationUI.Contextes
{
    class AppPathDeterminator
    {
        public static string Determine(string app)
        {
            // read program path from registry
            string path = (string) Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\" + app,
                null, null);
            // Registry.GetValue gives null for a missing key and File.Exists(null) is false, so a
            // missing key falls through to the next attempt.
            if (!File.Exists(path))
            {
                Logger.warn("Executable " + path + " do not exists. Try using CURRENT_USER key");
                path = (string)Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\" + app,
                null, null);
                if (!File.Exists(path))
                {
                    Logger.warn(path + " do not exists, cannot edit document");
                    return null;
                }
            }

            Logger.info("MS Office App=" + path);
            return path;
        }
    }
}
