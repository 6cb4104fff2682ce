/*
 * Runs the search window: it fills the provider combo from the shared settings object, copies the
 * form fields into the search engine when searching, shows the text it returns in a link label,
 * and opens that text on click. The same settings instance is handed to the settings dialog, and
 * the provider list is reloaded only after that dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Panoptes
{
    public partial class frmMain : Form
    {
        clsSetup Setup = new clsSetup();
        clsSuchMaschine SuchMaschine = new clsSuchMaschine();

        public frmMain()
        {
            InitializeComponent();
            FillProviderCombo();
        }

        void FillProviderCombo()
        {
            // Provider in der Reihenfolge ihrer Position in die Combobox
            List<struProvider> lst = null;
            Setup.ReadProviderListe(ref lst);
            cboProvider.Items.Clear();
            // Sorting by Position gives the order saved in the settings dialog; index 0 then
            // selects the first provider in that order.
            foreach (struProvider item in lst.OrderBy(p => p.Position))
                cboProvider.Items.Add(item.Provider);
            cboProvider.SelectedIndex = 0;
        }

        private void btnSuchen_Click(object sender, EventArgs e)
        {
            SuchMaschine.strStichwort = txtStichwort.Text;
            SuchMaschine.strAutor = txtAutor.Text;
            SuchMaschine.strvonPreis = txtvonPreis.Text;
            SuchMaschine.strbisPreis = txtbisPreis.Text;
            SuchMaschine.strSchlagwort = txtSchlagwort.Text;
            SuchMaschine.strvonJahr = txtvonJahr.Text;
            SuchMaschine.strbisJahr = txtbisJahr.Text;
            SuchMaschine.strVerlag = txtVerlag.Text;
            SuchMaschine.strISBN = txtISBN.Text;
            SuchMaschine.strTitel = txtTitel.Text;
            SuchMaschine.Suche(cboProvider.Text);
            // The label shows strSucheNach, the same text a click on the link later opens.
            lnkErgebnis.Text = SuchMaschine.strSucheNach;
        }

        private void lnkErgebnis_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The link text goes to the shell to open; any exception is shown in a message box
                // instead of leaving the event handler.
                System.Diagnostics.Process.Start(lnkErgebnis.Text);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Fehler beim Öffnen des Links!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnEinstellungen_Click(object sender, EventArgs e)
        {
            using (frmSetup dlgSetup = new frmSetup(Setup))
            {
                if (dlgSetup.ShowDialog(this) == DialogResult.OK)
                    FillProviderCombo();
            }
        }
    }
}
