/*
 * Tests the session flow by driving the configuration form from the test thread: a command run
 * through SessionExecutor waits until login succeeds and the form closes, and the results are
 * checked in the form's labels and in the stored credential file.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using BradaLio.Common;
using BradaLio.Common.Configuration;
using BradaLio.Common.Session;
using Xunit;

namespace BradaLio.Tests
{
    public class SessionTests
    {
        [Fact]
        public void Without_a_token_the_user_logs_in_through_the_form_before_the_command_runs()
        {
            Companion.Configure(false);
            string token = null;
            ManualResetEventSlim ran = new ManualResetEventSlim();
            // The callback only runs after a valid session exists, so it records the token it sees
            // and signals the test thread.
            Companion.OnMainThread(() => SessionExecutor.Execute(() =>
            {
                token = AppConfigurationManager.GetConfiguration().GetAuthenticatorToken();
                ran.Set();
            }));
            ConfigurationForm form = Companion.WaitForForm<ConfigurationForm>();
            Assert.Equal("Aucune session : veuillez vous connecter.", Companion.Text(form, "sessionValidity"));

            Login(form, "wrong");
            Assert.Equal("La connexion a échoué : Identifiant ou mot de passe incorrect", Companion.Text(form, "authenticationMessage"));
            // The check compares whole lines, so after a failed login the file holds a line
            // exactly equal to "token=", meaning an empty token.
            Assert.Contains("token=", StoredConfiguration());
            Assert.False(ran.IsSet);

            Login(form, "demo");
            Assert.Equal("Vous êtes connecté.", Companion.Text(form, "authenticationMessage"));
            Assert.Equal("Session valide.", Companion.Text(form, "sessionValidity"));
            // Closing the form lets the pending command go ahead; the wait gives up after 20
            // seconds.
            form.Invoke(new Action(form.Close));
            Assert.True(ran.Wait(TimeSpan.FromSeconds(20)));
            // The token read inside the command must equal the stored one.
            Assert.Contains("token=" + token, StoredConfiguration());
            Assert.Contains("user=demo", StoredConfiguration());
        }

        [Fact]
        public void A_token_the_server_does_not_know_shows_an_expired_session()
        {
            AppConfiguration configuration = Companion.Configure(true);
            configuration.SetAuthenticatorToken("c3RhbGU=");
            AppConfigurationManager.Save(configuration);
            // Reloading after saving makes the form read the token that was just written.
            AppConfigurationManager.Initialize();
            ConfigurationForm form = new ConfigurationForm();
            form.RefreshSessionValidity();
            Assert.Equal("Session expirée : veuillez vous connecter.", form.Controls["sessionValidity"].Text);
        }

        private static string[] StoredConfiguration()
        {
            return System.IO.File.ReadAllLines(Path.Combine(Companion.Home, "conf", "CredentialInfos.dat"));
        }

        private static void Login(Form form, string password)
        {
            // The controls are touched through Invoke, so the changes and the click run on the
            // form's own thread.
            form.Invoke(new Action(() =>
            {
                form.Controls["user"].Text = "demo";
                form.Controls["password"].Text = password;
                ((Button)form.Controls["login"]).PerformClick();
            }));
        }
    }
}
