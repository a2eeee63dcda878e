/*
 * Maps a document to the desktop Office program that opens it, first by the extension of its name
 * and, failing that, by its MIME type (the format code). Accept only tells whether either lookup
 * finds a program, and GetDefaultExtension turns a program name back into its first-listed
 * extension. Every lookup is an exact, case-sensitive list match, so ".DOCX" or
 * "Application/msword" match nothing.
 */
using System.Collections.Generic;
using System.IO;

namespace BradaLio.Common.Utils
{
    public class SupportedFormats
    {
        private static readonly List<string> WORD_EXTENSIONS = new List<string>
        {
            ".docx",
            ".doc"
        };

        private static readonly List<string> WORD_TYPES = new List<string>
        {
            "application/vnd.openxmlformats-officedocument.wordprocessingml.document",
            "application/msword"
        };

        private static readonly List<string> EXCEL_EXTENSIONS = new List<string>
        {
            ".xlsx",
            ".xls",
            ".csv",
            ".xlsm"
        };

        /// <summary>
        /// "text/plain" counts as a spreadsheet type, so a plain-text format code with an unknown
        /// extension opens in excel.exe.
        /// </summary>
        private static readonly List<string> EXCEL_TYPES = new List<string>
        {
            "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet",
            "application/vnd.ms-excel",
            "text/plain"
        };

        private static readonly List<string> POWERPOINT_EXTENSIONS = new List<string>
        {
            ".pptx",
            ".ppt"
        };

        private static readonly List<string> POWERPOINT_TYPES = new List<string>
        {
            "application/vnd.openxmlformats-officedocument.presentationml.presentation",
            "application/vnd.ms-powerpoint"
        };

        /// <summary>
        /// GetDefaultExtension compares against these exact strings, so only values returned by
        /// DetermineApplication are recognised there.
        /// </summary>
        private const string WORD = "Winword.exe";
        private const string EXCEL = "excel.exe";
        private const string POWERPOINT = "powerpnt.exe";

        public static bool Accept(string name, string formatCode)
        {
            return DetermineApplication(name, formatCode) != null;
        }

        public static string DetermineApplication(string name, string formatCode)
        {
            // The extension wins over the format code: a name "a.docx" with format code
            // "application/vnd.ms-excel" gives Winword.exe.
            string appFromName = DetermineApplicationFromName(name);
            if (appFromName != null)
            {
                return appFromName;
            }
            return DetermineApplicationFromFormatCode(formatCode);

        }

        private static string DetermineApplicationFromName(string name)
        {
            var extension = Path.GetExtension(name);

            // Path.GetExtension gives null only for a null name; a name without an extension gives
            // an empty string, which matches no list and also ends in null.
            if (extension == null)
                return null;

            if (WORD_EXTENSIONS.Contains(extension))
                return WORD;

            if (EXCEL_EXTENSIONS.Contains(extension))
                return EXCEL;

            if (POWERPOINT_EXTENSIONS.Contains(extension))
                return POWERPOINT;

            return null;
        }

        private static string DetermineApplicationFromFormatCode(string formatCode)
        {
            if (formatCode == null)
                return null;

            if (WORD_TYPES.Contains(formatCode))
                return WORD;

            if (EXCEL_TYPES.Contains(formatCode))
                return EXCEL;

            if (POWERPOINT_TYPES.Contains(formatCode))
                return POWERPOINT;

            return null;
        }

        public static string GetDefaultExtension(string application)
        {
            // Index 0 of each list is the default: Winword.exe gives ".docx", excel.exe ".xlsx",
            // powerpnt.exe ".pptx"; any other value, null included, gives null.
            if (WORD.Equals(application))
                return WORD_EXTENSIONS[0];

            if (EXCEL.Equals(application))
                return EXCEL_EXTENSIONS[0];

            if (POWERPOINT.Equals(application))
                return POWERPOINT_EXTENSIONS[0];

            return null;
        }
    }
}
