/*
 * Turns a log path holding a date format in braces into the current file name, creates its
 * directory and an empty file when they are missing, and returns the full path. Both helpers read
 * the first brace pair the same way and pass the text inside to DateTime.Now.ToString, so the name
 * follows the clock.
 */
using System;
using System.IO;
using System.CodeDom;

namespace BradaLio.Common.Log {
    internal sealed class FileRoller {
        /// <summary>
        /// Resolving the path and creating the file here means callers get a file that exists when
        /// this returns.
        /// </summary>
        public static string ResolveOrCreateRollingFile(string pathToReplace) {
            string fileNameWithPattern = getResolvedPattern(pathToReplace);
            string resolvedPath = GetFileNameWithResolvedPattern(pathToReplace);
            FileInfo fi = new FileInfo(resolvedPath);
            DirectoryInfo dir = new DirectoryInfo(fi.DirectoryName);
            if (!dir.Exists) {
                dir.Create();
            }
            if (!fi.Exists) {
                fi.CreateText().Close();
            }
            FileInfo[] files = dir.GetFiles();
            foreach (FileInfo file in files) {
                if (fileNameWithPattern.Length > 0 && !file.Name.Contains(fileNameWithPattern))
                    continue;
            }
            return fi.FullName;
        }

        /// <summary>
        /// For a path such as "logs/app-{ddMMyy}.log", "{ddMMyy}" is replaced by the current day,
        /// month and two-digit year. A path without braces comes back unchanged.
        /// </summary>
        internal static string GetFileNameWithResolvedPattern(string data) {
            var strippedPattern = "";
            int l, r;
            l = data.IndexOf("{");
            r = data.IndexOf("}");
            // A '{' at index 0 is not treated as a pattern, because the check requires l > 0.
            if (l > 0 && r > 0) {
                strippedPattern = data.Substring(l + 1, r - l - 1);
            }
            if (strippedPattern.Length > 0) {
                return data.Replace("{" + strippedPattern + "}", DateTime.Now.ToString(strippedPattern));
            }
            return data;
        }

        internal static string getResolvedPattern(string data) {
            var strippedPattern = "";
            int l, r;
            l = data.IndexOf("{");
            r = data.IndexOf("}");
            if (l > 0 && r > 0) {
                strippedPattern = data.Substring(l + 1, r - l - 1);
            }
            if (strippedPattern.Length > 0) {
                return DateTime.Now.ToString(strippedPattern);
            }
            return "";
        }
    }
}
