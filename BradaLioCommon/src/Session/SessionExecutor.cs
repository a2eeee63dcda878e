using System;
using BradaLio.Common.Log;

namespace BradaLio.Common.Session
{
    /// <summary>
    /// Runs server work once a session exists: with no stored authenticator token the
    /// configuration form opens first, so that the user logs in.
    /// </summary>
    public class SessionExecutor
    {
        public delegate void Command();

        public static void Execute(Command command)
        {
            if (String.IsNullOrEmpty(AppConfigurationManager.GetConfiguration().GetAuthenticatorToken()))
            {
                Logger.info("No session, asking for authentication");
                AppConfigurationManager.openConfigurationForm();
            }

            command();
        }
    }
}
