namespace BradaLio.Common.Utils
{
    partial class Notification
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Notification));
            this.title = new MetroFramework.Controls.MetroLabel();
            this.openLink = new MetroFramework.Controls.MetroLink();
            this.styleManager = new MetroFramework.Components.MetroStyleManager(this.components);
            this.description = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.styleManager)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.title.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.title.Location = new System.Drawing.Point(10, 17);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(46, 25);
            this.title.TabIndex = 2;
            this.title.Text = "Titre";
            // 
            // openLink
            // 
            this.openLink.Location = new System.Drawing.Point(222, 17);
            this.openLink.Name = "openLink";
            this.openLink.Size = new System.Drawing.Size(49, 32);
            this.openLink.TabIndex = 3;
            this.openLink.Text = "Ouvrir";
            // 
            // styleManager
            // 
            this.styleManager.Owner = this;
            this.styleManager.Style = MetroFramework.MetroColorStyle.Purple;
            // 
            // description
            // 
            this.description.AutoSize = true;
            this.description.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.description.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.description.Location = new System.Drawing.Point(14, 57);
            this.description.MaximumSize = new System.Drawing.Size(290, 0);
            this.description.Name = "description";
            this.description.Size = new System.Drawing.Size(152, 17);
            this.description.TabIndex = 4;
            this.description.Text = "Une erreur est survenue ";
            // 
            // Notification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = MetroFramework.Drawing.MetroBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(310, 101);
            this.Controls.Add(this.description);
            this.Controls.Add(this.openLink);
            this.Controls.Add(this.title);
            this.DisplayHeader = false;
            this.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Movable = false;
            this.Name = "Notification";
            this.Padding = new System.Windows.Forms.Padding(20, 30, 20, 20);
            this.Resizable = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Notification";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Notification_Load);
            ((System.ComponentModel.ISupportInitialize)(this.styleManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MetroFramework.Controls.MetroLabel title;
        private MetroFramework.Controls.MetroLink openLink;
        private MetroFramework.Components.MetroStyleManager styleManager;
        private System.Windows.Forms.Label description;
    }
}
