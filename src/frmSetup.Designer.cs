namespace Panoptes
{
    partial class frmSetup
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblProvider = new System.Windows.Forms.Label();
            this.lstProvider = new System.Windows.Forms.ListBox();
            this.btnHoch = new System.Windows.Forms.Button();
            this.btnRunter = new System.Windows.Forms.Button();
            this.lblZVABUser = new System.Windows.Forms.Label();
            this.txtZVABUser = new System.Windows.Forms.TextBox();
            this.lblZVABPassword = new System.Windows.Forms.Label();
            this.txtZVABPassword = new System.Windows.Forms.TextBox();
            this.lblJPCUser = new System.Windows.Forms.Label();
            this.txtJPCUser = new System.Windows.Forms.TextBox();
            this.lblJPCPassword = new System.Windows.Forms.Label();
            this.txtJPCPassword = new System.Windows.Forms.TextBox();
            this.lblLizenznehmer = new System.Windows.Forms.Label();
            this.txtLizenznehmer = new System.Windows.Forms.TextBox();
            this.lblLizenzcode = new System.Windows.Forms.Label();
            this.txtLizenzcode = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // lblProvider
            //
            this.lblProvider.AutoSize = true;
            this.lblProvider.Location = new System.Drawing.Point(12, 9);
            this.lblProvider.Name = "lblProvider";
            this.lblProvider.TabIndex = 0;
            this.lblProvider.Text = "Reihenfolge der Anbieter:";
            //
            // lstProvider
            //
            this.lstProvider.Location = new System.Drawing.Point(12, 28);
            this.lstProvider.Name = "lstProvider";
            this.lstProvider.Size = new System.Drawing.Size(220, 134);
            this.lstProvider.TabIndex = 1;
            //
            // btnHoch
            //
            this.btnHoch.Location = new System.Drawing.Point(238, 28);
            this.btnHoch.Name = "btnHoch";
            this.btnHoch.Size = new System.Drawing.Size(90, 23);
            this.btnHoch.TabIndex = 2;
            this.btnHoch.Text = "Nach oben";
            this.btnHoch.Click += new System.EventHandler(this.btnHoch_Click);
            //
            // btnRunter
            //
            this.btnRunter.Location = new System.Drawing.Point(238, 57);
            this.btnRunter.Name = "btnRunter";
            this.btnRunter.Size = new System.Drawing.Size(90, 23);
            this.btnRunter.TabIndex = 3;
            this.btnRunter.Text = "Nach unten";
            this.btnRunter.Click += new System.EventHandler(this.btnRunter_Click);
            //
            // lblZVABUser
            //
            this.lblZVABUser.AutoSize = true;
            this.lblZVABUser.Location = new System.Drawing.Point(12, 179);
            this.lblZVABUser.Name = "lblZVABUser";
            this.lblZVABUser.TabIndex = 4;
            this.lblZVABUser.Text = "ZVAB Benutzer:";
            //
            // txtZVABUser
            //
            this.txtZVABUser.Location = new System.Drawing.Point(110, 176);
            this.txtZVABUser.Name = "txtZVABUser";
            this.txtZVABUser.Size = new System.Drawing.Size(218, 20);
            this.txtZVABUser.TabIndex = 5;
            //
            // lblZVABPassword
            //
            this.lblZVABPassword.AutoSize = true;
            this.lblZVABPassword.Location = new System.Drawing.Point(12, 205);
            this.lblZVABPassword.Name = "lblZVABPassword";
            this.lblZVABPassword.TabIndex = 6;
            this.lblZVABPassword.Text = "ZVAB Passwort:";
            //
            // txtZVABPassword
            //
            this.txtZVABPassword.Location = new System.Drawing.Point(110, 202);
            this.txtZVABPassword.Name = "txtZVABPassword";
            this.txtZVABPassword.Size = new System.Drawing.Size(218, 20);
            this.txtZVABPassword.TabIndex = 7;
            this.txtZVABPassword.UseSystemPasswordChar = true;
            //
            // lblJPCUser
            //
            this.lblJPCUser.AutoSize = true;
            this.lblJPCUser.Location = new System.Drawing.Point(12, 231);
            this.lblJPCUser.Name = "lblJPCUser";
            this.lblJPCUser.TabIndex = 8;
            this.lblJPCUser.Text = "JPC Benutzer:";
            //
            // txtJPCUser
            //
            this.txtJPCUser.Location = new System.Drawing.Point(110, 228);
            this.txtJPCUser.Name = "txtJPCUser";
            this.txtJPCUser.Size = new System.Drawing.Size(218, 20);
            this.txtJPCUser.TabIndex = 9;
            //
            // lblJPCPassword
            //
            this.lblJPCPassword.AutoSize = true;
            this.lblJPCPassword.Location = new System.Drawing.Point(12, 257);
            this.lblJPCPassword.Name = "lblJPCPassword";
            this.lblJPCPassword.TabIndex = 10;
            this.lblJPCPassword.Text = "JPC Passwort:";
            //
            // txtJPCPassword
            //
            this.txtJPCPassword.Location = new System.Drawing.Point(110, 254);
            this.txtJPCPassword.Name = "txtJPCPassword";
            this.txtJPCPassword.Size = new System.Drawing.Size(218, 20);
            this.txtJPCPassword.TabIndex = 11;
            this.txtJPCPassword.UseSystemPasswordChar = true;
            //
            // lblLizenznehmer
            //
            this.lblLizenznehmer.AutoSize = true;
            this.lblLizenznehmer.Location = new System.Drawing.Point(12, 283);
            this.lblLizenznehmer.Name = "lblLizenznehmer";
            this.lblLizenznehmer.TabIndex = 12;
            this.lblLizenznehmer.Text = "Lizenznehmer:";
            //
            // txtLizenznehmer
            //
            this.txtLizenznehmer.Location = new System.Drawing.Point(110, 280);
            this.txtLizenznehmer.Name = "txtLizenznehmer";
            this.txtLizenznehmer.Size = new System.Drawing.Size(218, 20);
            this.txtLizenznehmer.TabIndex = 13;
            //
            // lblLizenzcode
            //
            this.lblLizenzcode.AutoSize = true;
            this.lblLizenzcode.Location = new System.Drawing.Point(12, 309);
            this.lblLizenzcode.Name = "lblLizenzcode";
            this.lblLizenzcode.TabIndex = 14;
            this.lblLizenzcode.Text = "Lizenzcode:";
            //
            // txtLizenzcode
            //
            this.txtLizenzcode.Location = new System.Drawing.Point(110, 306);
            this.txtLizenzcode.Name = "txtLizenzcode";
            this.txtLizenzcode.Size = new System.Drawing.Size(218, 20);
            this.txtLizenzcode.TabIndex = 15;
            //
            // btnOK
            //
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(152, 340);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 23);
            this.btnOK.TabIndex = 16;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // btnAbbrechen
            //
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbrechen.Location = new System.Drawing.Point(243, 340);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(85, 23);
            this.btnAbbrechen.TabIndex = 17;
            this.btnAbbrechen.Text = "Abbrechen";
            //
            // frmSetup
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(340, 375);
            this.Controls.Add(this.lblProvider);
            this.Controls.Add(this.lstProvider);
            this.Controls.Add(this.btnHoch);
            this.Controls.Add(this.btnRunter);
            this.Controls.Add(this.lblZVABUser);
            this.Controls.Add(this.txtZVABUser);
            this.Controls.Add(this.lblZVABPassword);
            this.Controls.Add(this.txtZVABPassword);
            this.Controls.Add(this.lblJPCUser);
            this.Controls.Add(this.txtJPCUser);
            this.Controls.Add(this.lblJPCPassword);
            this.Controls.Add(this.txtJPCPassword);
            this.Controls.Add(this.lblLizenznehmer);
            this.Controls.Add(this.txtLizenznehmer);
            this.Controls.Add(this.lblLizenzcode);
            this.Controls.Add(this.txtLizenzcode);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnAbbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Einstellungen";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblProvider;
        private System.Windows.Forms.ListBox lstProvider;
        private System.Windows.Forms.Button btnHoch;
        private System.Windows.Forms.Button btnRunter;
        private System.Windows.Forms.Label lblZVABUser;
        private System.Windows.Forms.TextBox txtZVABUser;
        private System.Windows.Forms.Label lblZVABPassword;
        private System.Windows.Forms.TextBox txtZVABPassword;
        private System.Windows.Forms.Label lblJPCUser;
        private System.Windows.Forms.TextBox txtJPCUser;
        private System.Windows.Forms.Label lblJPCPassword;
        private System.Windows.Forms.TextBox txtJPCPassword;
        private System.Windows.Forms.Label lblLizenznehmer;
        private System.Windows.Forms.TextBox txtLizenznehmer;
        private System.Windows.Forms.Label lblLizenzcode;
        private System.Windows.Forms.TextBox txtLizenzcode;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnAbbrechen;
    }
}
