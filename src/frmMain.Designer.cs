namespace Panoptes
{
    partial class frmMain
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
            this.lblStichwort = new System.Windows.Forms.Label();
            this.txtStichwort = new System.Windows.Forms.TextBox();
            this.lblAutor = new System.Windows.Forms.Label();
            this.txtAutor = new System.Windows.Forms.TextBox();
            this.lblvonPreis = new System.Windows.Forms.Label();
            this.txtvonPreis = new System.Windows.Forms.TextBox();
            this.lblbisPreis = new System.Windows.Forms.Label();
            this.txtbisPreis = new System.Windows.Forms.TextBox();
            this.lblSchlagwort = new System.Windows.Forms.Label();
            this.txtSchlagwort = new System.Windows.Forms.TextBox();
            this.lblvonJahr = new System.Windows.Forms.Label();
            this.txtvonJahr = new System.Windows.Forms.TextBox();
            this.lblbisJahr = new System.Windows.Forms.Label();
            this.txtbisJahr = new System.Windows.Forms.TextBox();
            this.lblVerlag = new System.Windows.Forms.Label();
            this.txtVerlag = new System.Windows.Forms.TextBox();
            this.lblISBN = new System.Windows.Forms.Label();
            this.txtISBN = new System.Windows.Forms.TextBox();
            this.lblTitel = new System.Windows.Forms.Label();
            this.txtTitel = new System.Windows.Forms.TextBox();
            this.lblProvider = new System.Windows.Forms.Label();
            this.cboProvider = new System.Windows.Forms.ComboBox();
            this.btnSuchen = new System.Windows.Forms.Button();
            this.btnEinstellungen = new System.Windows.Forms.Button();
            this.lnkErgebnis = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            //
            // lblStichwort
            //
            this.lblStichwort.AutoSize = true;
            this.lblStichwort.Location = new System.Drawing.Point(12, 15);
            this.lblStichwort.Name = "lblStichwort";
            this.lblStichwort.TabIndex = 0;
            this.lblStichwort.Text = "Stichwort:";
            //
            // txtStichwort
            //
            this.txtStichwort.Location = new System.Drawing.Point(100, 12);
            this.txtStichwort.Name = "txtStichwort";
            this.txtStichwort.Size = new System.Drawing.Size(372, 20);
            this.txtStichwort.TabIndex = 1;
            //
            // lblAutor
            //
            this.lblAutor.AutoSize = true;
            this.lblAutor.Location = new System.Drawing.Point(12, 41);
            this.lblAutor.Name = "lblAutor";
            this.lblAutor.TabIndex = 2;
            this.lblAutor.Text = "Autor:";
            //
            // txtAutor
            //
            this.txtAutor.Location = new System.Drawing.Point(100, 38);
            this.txtAutor.Name = "txtAutor";
            this.txtAutor.Size = new System.Drawing.Size(372, 20);
            this.txtAutor.TabIndex = 3;
            //
            // lblvonPreis
            //
            this.lblvonPreis.AutoSize = true;
            this.lblvonPreis.Location = new System.Drawing.Point(12, 67);
            this.lblvonPreis.Name = "lblvonPreis";
            this.lblvonPreis.TabIndex = 4;
            this.lblvonPreis.Text = "Preis von:";
            //
            // txtvonPreis
            //
            this.txtvonPreis.Location = new System.Drawing.Point(100, 64);
            this.txtvonPreis.Name = "txtvonPreis";
            this.txtvonPreis.Size = new System.Drawing.Size(372, 20);
            this.txtvonPreis.TabIndex = 5;
            //
            // lblbisPreis
            //
            this.lblbisPreis.AutoSize = true;
            this.lblbisPreis.Location = new System.Drawing.Point(12, 93);
            this.lblbisPreis.Name = "lblbisPreis";
            this.lblbisPreis.TabIndex = 6;
            this.lblbisPreis.Text = "Preis bis:";
            //
            // txtbisPreis
            //
            this.txtbisPreis.Location = new System.Drawing.Point(100, 90);
            this.txtbisPreis.Name = "txtbisPreis";
            this.txtbisPreis.Size = new System.Drawing.Size(372, 20);
            this.txtbisPreis.TabIndex = 7;
            //
            // lblSchlagwort
            //
            this.lblSchlagwort.AutoSize = true;
            this.lblSchlagwort.Location = new System.Drawing.Point(12, 119);
            this.lblSchlagwort.Name = "lblSchlagwort";
            this.lblSchlagwort.TabIndex = 8;
            this.lblSchlagwort.Text = "Schlagwort:";
            //
            // txtSchlagwort
            //
            this.txtSchlagwort.Location = new System.Drawing.Point(100, 116);
            this.txtSchlagwort.Name = "txtSchlagwort";
            this.txtSchlagwort.Size = new System.Drawing.Size(372, 20);
            this.txtSchlagwort.TabIndex = 9;
            //
            // lblvonJahr
            //
            this.lblvonJahr.AutoSize = true;
            this.lblvonJahr.Location = new System.Drawing.Point(12, 145);
            this.lblvonJahr.Name = "lblvonJahr";
            this.lblvonJahr.TabIndex = 10;
            this.lblvonJahr.Text = "Jahr von:";
            //
            // txtvonJahr
            //
            this.txtvonJahr.Location = new System.Drawing.Point(100, 142);
            this.txtvonJahr.Name = "txtvonJahr";
            this.txtvonJahr.Size = new System.Drawing.Size(372, 20);
            this.txtvonJahr.TabIndex = 11;
            //
            // lblbisJahr
            //
            this.lblbisJahr.AutoSize = true;
            this.lblbisJahr.Location = new System.Drawing.Point(12, 171);
            this.lblbisJahr.Name = "lblbisJahr";
            this.lblbisJahr.TabIndex = 12;
            this.lblbisJahr.Text = "Jahr bis:";
            //
            // txtbisJahr
            //
            this.txtbisJahr.Location = new System.Drawing.Point(100, 168);
            this.txtbisJahr.Name = "txtbisJahr";
            this.txtbisJahr.Size = new System.Drawing.Size(372, 20);
            this.txtbisJahr.TabIndex = 13;
            //
            // lblVerlag
            //
            this.lblVerlag.AutoSize = true;
            this.lblVerlag.Location = new System.Drawing.Point(12, 197);
            this.lblVerlag.Name = "lblVerlag";
            this.lblVerlag.TabIndex = 14;
            this.lblVerlag.Text = "Verlag:";
            //
            // txtVerlag
            //
            this.txtVerlag.Location = new System.Drawing.Point(100, 194);
            this.txtVerlag.Name = "txtVerlag";
            this.txtVerlag.Size = new System.Drawing.Size(372, 20);
            this.txtVerlag.TabIndex = 15;
            //
            // lblISBN
            //
            this.lblISBN.AutoSize = true;
            this.lblISBN.Location = new System.Drawing.Point(12, 223);
            this.lblISBN.Name = "lblISBN";
            this.lblISBN.TabIndex = 16;
            this.lblISBN.Text = "ISBN:";
            //
            // txtISBN
            //
            this.txtISBN.Location = new System.Drawing.Point(100, 220);
            this.txtISBN.Name = "txtISBN";
            this.txtISBN.Size = new System.Drawing.Size(372, 20);
            this.txtISBN.TabIndex = 17;
            //
            // lblTitel
            //
            this.lblTitel.AutoSize = true;
            this.lblTitel.Location = new System.Drawing.Point(12, 249);
            this.lblTitel.Name = "lblTitel";
            this.lblTitel.TabIndex = 18;
            this.lblTitel.Text = "Titel:";
            //
            // txtTitel
            //
            this.txtTitel.Location = new System.Drawing.Point(100, 246);
            this.txtTitel.Name = "txtTitel";
            this.txtTitel.Size = new System.Drawing.Size(372, 20);
            this.txtTitel.TabIndex = 19;
            //
            // lblProvider
            //
            this.lblProvider.AutoSize = true;
            this.lblProvider.Location = new System.Drawing.Point(12, 275);
            this.lblProvider.Name = "lblProvider";
            this.lblProvider.TabIndex = 20;
            this.lblProvider.Text = "Anbieter:";
            //
            // cboProvider
            //
            this.cboProvider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProvider.Location = new System.Drawing.Point(100, 272);
            this.cboProvider.Name = "cboProvider";
            this.cboProvider.Size = new System.Drawing.Size(160, 21);
            this.cboProvider.TabIndex = 21;
            //
            // btnSuchen
            //
            this.btnSuchen.Location = new System.Drawing.Point(266, 271);
            this.btnSuchen.Name = "btnSuchen";
            this.btnSuchen.Size = new System.Drawing.Size(100, 23);
            this.btnSuchen.TabIndex = 22;
            this.btnSuchen.Text = "Suchen";
            this.btnSuchen.Click += new System.EventHandler(this.btnSuchen_Click);
            //
            // btnEinstellungen
            //
            this.btnEinstellungen.Location = new System.Drawing.Point(372, 271);
            this.btnEinstellungen.Name = "btnEinstellungen";
            this.btnEinstellungen.Size = new System.Drawing.Size(100, 23);
            this.btnEinstellungen.TabIndex = 23;
            this.btnEinstellungen.Text = "Einstellungen";
            this.btnEinstellungen.Click += new System.EventHandler(this.btnEinstellungen_Click);
            //
            // lnkErgebnis
            //
            this.lnkErgebnis.Location = new System.Drawing.Point(12, 304);
            this.lnkErgebnis.Name = "lnkErgebnis";
            this.lnkErgebnis.Size = new System.Drawing.Size(460, 60);
            this.lnkErgebnis.TabIndex = 24;
            this.lnkErgebnis.UseMnemonic = false;
            this.lnkErgebnis.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkErgebnis_LinkClicked);
            //
            // frmMain
            //
            this.AcceptButton = this.btnSuchen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 376);
            this.Controls.Add(this.lblStichwort);
            this.Controls.Add(this.txtStichwort);
            this.Controls.Add(this.lblAutor);
            this.Controls.Add(this.txtAutor);
            this.Controls.Add(this.lblvonPreis);
            this.Controls.Add(this.txtvonPreis);
            this.Controls.Add(this.lblbisPreis);
            this.Controls.Add(this.txtbisPreis);
            this.Controls.Add(this.lblSchlagwort);
            this.Controls.Add(this.txtSchlagwort);
            this.Controls.Add(this.lblvonJahr);
            this.Controls.Add(this.txtvonJahr);
            this.Controls.Add(this.lblbisJahr);
            this.Controls.Add(this.txtbisJahr);
            this.Controls.Add(this.lblVerlag);
            this.Controls.Add(this.txtVerlag);
            this.Controls.Add(this.lblISBN);
            this.Controls.Add(this.txtISBN);
            this.Controls.Add(this.lblTitel);
            this.Controls.Add(this.txtTitel);
            this.Controls.Add(this.lblProvider);
            this.Controls.Add(this.cboProvider);
            this.Controls.Add(this.btnSuchen);
            this.Controls.Add(this.btnEinstellungen);
            this.Controls.Add(this.lnkErgebnis);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.Text = "Panoptes - Buchsuche";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblStichwort;
        private System.Windows.Forms.TextBox txtStichwort;
        private System.Windows.Forms.Label lblAutor;
        private System.Windows.Forms.TextBox txtAutor;
        private System.Windows.Forms.Label lblvonPreis;
        private System.Windows.Forms.TextBox txtvonPreis;
        private System.Windows.Forms.Label lblbisPreis;
        private System.Windows.Forms.TextBox txtbisPreis;
        private System.Windows.Forms.Label lblSchlagwort;
        private System.Windows.Forms.TextBox txtSchlagwort;
        private System.Windows.Forms.Label lblvonJahr;
        private System.Windows.Forms.TextBox txtvonJahr;
        private System.Windows.Forms.Label lblbisJahr;
        private System.Windows.Forms.TextBox txtbisJahr;
        private System.Windows.Forms.Label lblVerlag;
        private System.Windows.Forms.TextBox txtVerlag;
        private System.Windows.Forms.Label lblISBN;
        private System.Windows.Forms.TextBox txtISBN;
        private System.Windows.Forms.Label lblTitel;
        private System.Windows.Forms.TextBox txtTitel;
        private System.Windows.Forms.Label lblProvider;
        private System.Windows.Forms.ComboBox cboProvider;
        private System.Windows.Forms.Button btnSuchen;
        private System.Windows.Forms.Button btnEinstellungen;
        private System.Windows.Forms.LinkLabel lnkErgebnis;
    }
}
