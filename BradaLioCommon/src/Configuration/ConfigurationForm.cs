/*
 * A window with two sections: connection settings (GUI URI, web service URI, scope) that are saved
 * to the stored AppConfiguration, and a login that trades a user and password for an authenticator
 * token. The constructor fills all five boxes from the stored configuration. Saving writes back
 * only the three settings, while a successful login stores the user and the token. After each
 * login attempt, the session line is refreshed by asking the token service about the stored token.
 * InitializeComponent builds every control in code, using three helpers that place them in fixed
 * rows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BradaLio.Common.Authentication;
using BradaLio.Common.Log;
using BradaLio.Common.Token;
using BradaLio.Common.Utils;
using MetroFramework;
using MetroFramework.Components;
using MetroFramework.Controls;
using MetroFramework.Drawing;
using MetroFramework.Forms;

namespace BradaLio.Common.Configuration
{
    /// <summary>
    /// Settings of the current configuration, login to the server and the state of the stored
    /// session.
    /// </summary>
    public class ConfigurationForm : MetroForm
    {
        private MetroStyleManager metroStyleManager1;
        private TextBox guiUri;
        private TextBox wsUri;
        private TextBox scope;
        private MetroButton saveSettings;
        private Label settingsMessage;
        private TextBox user;
        private TextBox password;
        private MetroButton login;
        private Label authenticationMessage;
        private Label sessionValidity;
        private IContainer components = null;

        public ConfigurationForm()
        {
            InitializeComponent();
            AppConfiguration configuration = AppConfigurationManager.GetConfiguration();
            guiUri.Text = configuration.GetGUIUri();
            wsUri.Text = configuration.GetWSUri();
            scope.Text = configuration.GetScope();
            user.Text = configuration.GetUser();
            password.Text = configuration.GetPassword();
        }

        public void ClearAuthenticationMessage()
        {
            authenticationMessage.Text = "";
        }

        public void ClearSettingsMessage()
        {
            settingsMessage.Text = "";
        }

        public void RefreshSessionValidity()
        {
            // A null or empty token returns before any network call, so "no session" is shown
            // without contacting the server.
            String token = AppConfigurationManager.GetConfiguration().GetAuthenticatorToken();
            if (String.IsNullOrEmpty(token))
            {
                sessionValidity.Text = "Aucune session : veuillez vous connecter.";
                return;
            }

            try
            {
                validateRequest request = new validateRequest();
                request.token = token;
                // Any exception from building the client or from the call falls to the catch
                // below, and its message is shown in place of a verdict.
                sessionValidity.Text = ServiceBuilder.Token().validate(request).valid ? "Session valide." : "Session expirée : veuillez vous connecter.";
            }
            catch (Exception ex)
            {
                Logger.error("Session could not be validated", ex);
                sessionValidity.Text = "La session n'a pas pu être vérifiée : " + ex.Message;
            }
        }

        private void SaveSettings_Click(object sender, EventArgs e)
        {
            AppConfiguration configuration = AppConfigurationManager.GetConfiguration();
            configuration.SetGUIUri(guiUri.Text);
            configuration.SetWSUri(wsUri.Text);
            configuration.SetScope(scope.Text);
            AppConfigurationManager.Save(configuration);
            settingsMessage.Text = "Les paramètres ont été enregistrés.";
        }

        private void Login_Click(object sender, EventArgs e)
        {
            AppConfiguration configuration = AppConfigurationManager.GetConfiguration();
            loginRequest request = new loginRequest();
            request.user = user.Text;
            request.password = password.Text;
            // The scope comes from the stored configuration, not from the scope box, so an edited
            // scope is used for login only after Enregistrer has saved it.
            request.scope = configuration.GetScope();
            try
            {
                loginResponse response = ServiceBuilder.Authentication().login(request);
                // User and token are set and saved only after login returns; if it throws, the
                // configuration is not saved here.
                configuration.SetUser(user.Text);
                configuration.SetAuthenticatorToken(response.token);
                AppConfigurationManager.Save(configuration);
                Logger.info("User=" + user.Text + " has been authenticated");
                authenticationMessage.Text = "Vous êtes connecté.";
            }
            catch (Exception ex)
            {
                Logger.error("User=" + user.Text + " could not be authenticated", ex);
                authenticationMessage.Text = "La connexion a échoué : " + ex.Message;
            }
            // Runs after success and failure alike, so the session line always reflects whatever
            // token is stored at that point.
            RefreshSessionValidity();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private Label AddLabel(string name, string text, int top)
        {
            Label label = new Label();
            label.AutoSize = true;
            // A width limit of 380 with a height of 0 (no limit) makes the auto-sized label wrap
            // long messages onto more lines instead of growing past the 427-pixel client width.
            label.MaximumSize = new Size(380, 0);
            label.Location = new Point(23, top);
            label.Name = name;
            label.Text = text;
            this.Controls.Add(label);
            return label;
        }

        private TextBox AddField(string name, string text, int top)
        {
            // The label sits 3 pixels below its box's top; for example, a field at 100 gets its
            // label at 103. The 240-wide box starts at x 160, so its right edge lands at 400.
            AddLabel(name + "Label", text, top + 3);
            TextBox field = new TextBox();
            field.Location = new Point(160, top);
            field.Name = name;
            field.Size = new Size(240, 20);
            this.Controls.Add(field);
            return field;
        }

        private MetroButton AddButton(string name, string text, int top, EventHandler click)
        {
            MetroButton button = new MetroButton();
            // The right edge is 280 + 120 = 400, which lines buttons up with the text boxes.
            button.Location = new Point(280, top);
            button.Name = name;
            button.Size = new Size(120, 30);
            button.Style = MetroColorStyle.Purple;
            button.Text = text;
            button.Click += click;
            this.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Rows sit at fixed tops about 30 pixels apart. SuspendLayout and BeginInit hold layout
        /// and style-manager setup until every control is added, and ResumeLayout and EndInit at
        /// the end release them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.metroStyleManager1 = new MetroStyleManager(this.components);
            ((ISupportInitialize)(this.metroStyleManager1)).BeginInit();
            this.SuspendLayout();
            this.metroStyleManager1.Owner = this;
            this.metroStyleManager1.Style = MetroColorStyle.Purple;

            this.Controls.Add(new MetroLabel { Text = "Paramètres", FontSize = MetroLabelSize.Tall, Location = new Point(23, 65), AutoSize = true });
            this.guiUri = AddField("guiUri", "URL de BradaLio", 100);
            this.wsUri = AddField("wsUri", "URL des services web", 130);
            this.scope = AddField("scope", "Scope", 160);
            this.saveSettings = AddButton("saveSettings", "Enregistrer", 190, SaveSettings_Click);
            this.settingsMessage = AddLabel("settingsMessage", "", 228);

            this.Controls.Add(new MetroLabel { Text = "Authentification", FontSize = MetroLabelSize.Tall, Location = new Point(23, 255), AutoSize = true });
            this.user = AddField("user", "Utilisateur", 290);
            this.password = AddField("password", "Mot de passe", 320);
            this.password.UseSystemPasswordChar = true;
            this.login = AddButton("login", "Se connecter", 350, Login_Click);
            this.authenticationMessage = AddLabel("authenticationMessage", "", 388);
            this.sessionValidity = AddLabel("sessionValidity", "", 415);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderStyle = MetroBorderStyle.FixedSingle;
            this.ClientSize = new Size(427, 450);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigurationForm";
            this.Resizable = false;
            this.Text = "Configuration de BradaLio Companion";
            ((ISupportInitialize)(this.metroStyleManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
