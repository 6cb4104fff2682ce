/*
 * Lets the user reorder providers and edit credentials and license data, loading everything from
 * the clsSetup instance it is given and writing it back on OK. While the dialog is open, the
 * provider order lives in the list box, and btnOK_Click turns it into positions. Because the
 * designer sets btnOK's DialogResult to OK, the dialog closes with OK after the handler has stored
 * the values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Panoptes
{
    partial class frmSetup : Form
    {
        clsSetup Setup;

        public frmSetup(clsSetup Setup)
        {
            InitializeComponent();
            this.Setup = Setup;

            List<struProvider> lst = null;
            Setup.ReadProviderListe(ref lst);
            foreach (struProvider item in lst.OrderBy(p => p.Position))
                lstProvider.Items.Add(item.Provider);
            txtZVABUser.Text = Setup.ReadZVABUserName();
            txtZVABPassword.Text = Setup.ReadZVABPassword();
            txtJPCUser.Text = Setup.ReadJPCUserName();
            txtJPCPassword.Text = Setup.ReadJPCPassword();
            txtLizenznehmer.Text = Setup.ReadLicensee();
            txtLizenzcode.Text = Setup.ReadLicenseCode();
        }

        /// <summary>
        /// Moves the selected entry by Richtung places: with [A, B, C] and B selected, +1 gives [A,
        /// C, B] and keeps B selected, while no selection (alt = -1) or a move past either end does
        /// nothing.
        /// </summary>
        void MoveProvider(int Richtung)
        {
            int alt = lstProvider.SelectedIndex;
            int neu = alt + Richtung;
            if (alt < 0 || neu < 0 || neu >= lstProvider.Items.Count)
                return;
            object item = lstProvider.Items[alt];
            lstProvider.Items.RemoveAt(alt);
            lstProvider.Items.Insert(neu, item);
            lstProvider.SelectedIndex = neu;
        }

        private void btnHoch_Click(object sender, EventArgs e)
        {
            MoveProvider(-1);
        }

        private void btnRunter_Click(object sender, EventArgs e)
        {
            MoveProvider(1);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Position 1..9 in der Reihenfolge der Liste; der Benutzername vor dem Passwort,
            // denn das Passwort wird mit dem gespeicherten Benutzernamen verschlüsselt
            List<struProvider> lst = new List<struProvider>();
            for (int i = 0; i < lstProvider.Items.Count; i++)
                lst.Add(Setup.newProvider(lstProvider.Items[i].ToString(), i + 1));
            Setup.StoreProviderList(lst);
            Setup.StoreZVABUserName(txtZVABUser.Text);
            Setup.StoreZVABPassword(txtZVABPassword.Text);
            Setup.StoreJPCUserName(txtJPCUser.Text);
            Setup.StoreJPCPassword(txtJPCPassword.Text);
            Setup.StoreLicensee(txtLizenznehmer.Text);
            Setup.StoreLicenseCode(txtLizenzcode.Text);
        }
    }
}
