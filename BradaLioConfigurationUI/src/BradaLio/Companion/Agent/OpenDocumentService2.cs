/*
 * Serves the agent requests that BackgroundContext hosts through WCF. edit and SendEmail first
 * bring the stored GUI URI and scope in line with the request, clearing the authenticator token
 * when either differs. They then start BradaLioConfigurationUI.exe from the configured bin
 * directory, passing "edit" or "email" and the quoted document id. A launch failure is logged and
 * returned as a failed Result carrying the exception message. accept asks SupportedFormats which
 * application handles a name and format code.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using BradaLio.Common;
using BradaLio.Common.Log;
using BradaLioConfigurationUI;

namespace BradaLio.Companion.Agent
{
    public class OpenDocumentService2 : IOpenDocumentService
    {
        public bool status()
        {
            return true;
        }

        /// <summary>
        /// Initialize runs outside the try, so a configuration error surfaces as an exception
        /// instead of a failed Result.
        /// </summary>
        public Result edit(OpenRequest request)
        {
            Logger.info("Should edit id=" + request.id + " and gui=" + request.gui);
            Initialize(request);
            try
            {
                LaunchEdit("edit", request);
            }
            catch (Exception e)
            {
                Logger.error("cannot launch process: " + e.Message, e);
                return new Result(false, e.Message);
            }

            return new Result(true, "ok");
        }

        /// <summary>
        /// context becomes args[0] of the new process, which Program.Main uses to pick EditContext
        /// or EmailContext; the child process is started and not awaited.
        /// </summary>
        private static void LaunchEdit(string context, OpenRequest request)
        {
            string binDir = AppConfigurationManager.GetDir("bin");
            Logger.info("trying to launch companion ui using binDir=" + binDir);
            ProcessStartInfo ui = new ProcessStartInfo(Path.Combine(binDir, "BradaLioConfigurationUI.exe"));
            ui.Arguments = context + " " + QuoteArgument(request.id);
            Process.Start(ui);
        }

        /// <summary>
        /// Wraps value in quotes using the Windows command-line convention: backslashes before a
        /// quote are doubled plus one escaping backslash. Other backslashes are kept as they are.
        /// Trace: a\"b gives "a\\\"b". A null value yields an empty string, so no id argument
        /// follows the context.
        /// </summary>
        private static string QuoteArgument(string value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            StringBuilder sb = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in value)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                sb.Append('\\', c == '"' ? backslashes * 2 + 1 : backslashes);
                backslashes = 0;
                sb.Append(c);
            }
            // Trailing backslashes are doubled so the closing quote stays a delimiter, e.g.
            // C:\dir\ becomes "C:\dir\\".
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }

        public Result SendEmail(OpenRequest request)
        {
            Logger.info("Should edit id=" + request.id + " and gui=" + request.gui);
            Initialize(request);
            try
            {
                LaunchEdit("email", request);
            }
            catch (Exception e)
            {
                Logger.error("cannot launch process: " + e.Message, e);
                return new Result(false, e.Message);
            }

            return new Result(true, "ok");
        }

        /// <summary>
        /// Saving before LaunchEdit means the stored configuration already matches the request when
        /// the child process starts; nothing is written when neither value changed.
        /// </summary>
        private static void Initialize(OpenRequest request)
        {
            // init configuration
            AppConfigurationManager.Initialize();
            AppConfiguration configuration = AppConfigurationManager.GetConfiguration();
            // if our edit needs a reconfiguration we reset authenticator token
            if (ShouldResetAuthentication(request, configuration))
            {
                configuration.SetGUIUri(request.gui);
                configuration.SetScope(request.scope);
                configuration.SetAuthenticatorToken("");
                AppConfigurationManager.Save(configuration);
            }
        }

        private static bool ShouldResetAuthentication(OpenRequest request, AppConfiguration configuration)
        {
            // A difference in either the GUI URI or the scope alone is enough to trigger the
            // reset.
            return !configuration.GetGUIUri().Equals(request.gui) || !configuration.GetScope().Equals(request.scope);
        }

        public Result accept(AcceptRequest request)
        {
            // Success means an application was found, and the application key itself is returned
            // as the message.
            string application = BradaLio.Common.Utils.SupportedFormats.DetermineApplication(request.name, request.formatCode);
            return new Result(application != null, application);
        }
    }
}
