/*
 * Shows a fixed modal dialog with two radio options and passes the user's choice to a callback. Ok
 * closes the form, waits briefly, then calls the handler with updateOption.Checked. Cancel only
 * closes the form, so the handler never runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Components;
using MetroFramework.Controls;
using MetroFramework.Drawing;
using MetroFramework.Forms;

namespace BradaLio.Common.Utils
{
    /// <summary>
    /// Modal dialog asking whether to update the existing server document or create a new one.
    /// </summary>
    public class SaveConfirmationPopup : MetroForm
    {
        /// <summary>
        /// The argument is true when the "update" option is checked.
        /// </summary>
        public delegate void SaveHandler(bool update);

        /// <summary>
        /// Set once in the constructor; only Ok_Click calls it.
        /// </summary>
        private readonly SaveHandler handler;

        private MetroStyleManager metroStyleManager1;
        private MetroButton Cancel;
        private MetroButton Ok;
        private MetroRadioButton updateOption;
        private MetroRadioButton createOption;
        private Label description;
        /// <summary>
        /// Holds metroStyleManager1, which Dispose releases along with the form.
        /// </summary>
        private IContainer components = null;

        public SaveConfirmationPopup(SaveHandler handler)
        {
            InitializeComponent();
            this.handler = handler;
        }

        private async void Ok_Click(object sender, EventArgs e)
        {
            // The popup closes first, and the short delay lets it leave the screen before the save
            // work, and any dialog it opens, begins.
            Close();
            await Task.Delay(50);
            handler(updateOption.Checked);
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// updateOption starts checked, so pressing Ok without changing anything means update. The
        /// form is top-most, cannot be moved or resized, and has no control box.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SaveConfirmationPopup));
            this.metroStyleManager1 = new MetroStyleManager(this.components);
            this.Cancel = new MetroButton();
            this.Ok = new MetroButton();
            this.updateOption = new MetroRadioButton();
            this.createOption = new MetroRadioButton();
            this.description = new Label();
            ((ISupportInitialize)(this.metroStyleManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // metroStyleManager1
            // 
            this.metroStyleManager1.Owner = this;
            this.metroStyleManager1.Style = MetroColorStyle.Purple;
            // 
            // Cancel
            // 
            this.Cancel.Location = new Point(185, 189);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new Size(100, 38);
            this.Cancel.Style = MetroColorStyle.Purple;
            this.Cancel.TabIndex = 1;
            this.Cancel.Text = "Annuler";
            this.Cancel.Click += new EventHandler(this.Cancel_Click);
            // 
            // Ok
            // 
            this.Ok.Location = new Point(306, 189);
            this.Ok.Name = "Ok";
            this.Ok.Size = new Size(98, 38);
            this.Ok.Style = MetroColorStyle.Purple;
            this.Ok.TabIndex = 2;
            this.Ok.Text = "Ok";
            this.Ok.Click += new EventHandler(this.Ok_Click);
            // 
            // updateOption
            // 
            this.updateOption.AutoSize = true;
            this.updateOption.Checked = true;
            this.updateOption.Location = new Point(23, 127);
            this.updateOption.Name = "updateOption";
            this.updateOption.Size = new Size(161, 15);
            this.updateOption.TabIndex = 3;
            this.updateOption.TabStop = true;
            this.updateOption.Text = "Mettre à jour le document";
            this.updateOption.UseVisualStyleBackColor = true;
            // 
            // createOption
            // 
            this.createOption.AutoSize = true;
            this.createOption.Location = new Point(23, 149);
            this.createOption.Name = "createOption";
            this.createOption.Size = new Size(175, 15);
            this.createOption.TabIndex = 4;
            this.createOption.Text = "Créer un nouveau document";
            this.createOption.UseVisualStyleBackColor = true;
            // 
            // description
            // 
            this.description.AutoSize = true;
            this.description.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.description.ForeColor = SystemColors.ActiveCaptionText;
            this.description.Location = new Point(23, 73);
            this.description.MaximumSize = new Size(370, 0);
            this.description.Name = "description";
            this.description.Size = new Size(329, 34);
            this.description.TabIndex = 6;
            this.description.Text = "Vous êtes en train d'éditer un document ouvert depuis BradaLio. Que souhaitez-vous faire ?";
            // 
            // SaveConfirmationPopup
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderStyle = MetroBorderStyle.FixedSingle;
            this.ClientSize = new Size(427, 250);
            this.ControlBox = false;
            this.Controls.Add(this.description);
            this.Controls.Add(this.createOption);
            this.Controls.Add(this.updateOption);
            this.Controls.Add(this.Ok);
            this.Controls.Add(this.Cancel);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Movable = false;
            this.Name = "ConfirmationPopup";
            this.Resizable = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.Text = "Confirmation";
            this.TopMost = true;
            ((ISupportInitialize)(this.metroStyleManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
