/*
 * Drives the main form and its settings dialog through their named controls, with HKCU\Panoptes
 * cleared before each test so every test starts from an empty registry. The first test fills one
 * field, picks a provider and clicks btnSuchen, then reads the link label. The second test changes
 * the provider order and the ZVAB account in the dialog, disposes the form, and opens a new
 * frmMain to check that both came back from the registry. The dialog is reached only through
 * TestHelpers.WithDialogs, which hands each newly shown window to the callback.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using Panoptes;
using Xunit;

public class FormTests
{
    public FormTests()
    {
        TestHelpers.ClearRegistry();
    }

    [Fact]
    public void SuchenShowsTheLinkOfTheChosenProvider()
    {
        using (frmMain frm = new frmMain())
        {
            frm.Show();
            TestHelpers.Find<TextBox>(frm, "txtAutor").Text = "Max Frisch";
            TestHelpers.Find<ComboBox>(frm, "cboProvider").SelectedItem = "Amazon";
            TestHelpers.Find<Button>(frm, "btnSuchen").PerformClick();
            // Only the author is filled, so the Amazon link carries field-author and no other
            // search field.
            Assert.Equal("http://www.amazon.de/s?url=search-alias%3Dstripbooks&field-author=Max+Frisch", TestHelpers.Find<LinkLabel>(frm, "lnkErgebnis").Text);
        }
    }

    [Fact]
    public void EinstellungenStoresTheOrderAndTheAccountsForTheNextStart()
    {
        using (frmMain frm = new frmMain())
        {
            frm.Show();
            TestHelpers.WithDialogs(() => TestHelpers.Find<Button>(frm, "btnEinstellungen").PerformClick(), dlg =>
            {
                ListBox lst = TestHelpers.Find<ListBox>(dlg, "lstProvider");
                lst.SelectedItem = "Google";
                // Clicks btnHoch until Google sits at index 0, so the test works wherever Google
                // starts in the list.
                while (lst.SelectedIndex > 0)
                    TestHelpers.Find<Button>(dlg, "btnHoch").PerformClick();
                TestHelpers.Find<TextBox>(dlg, "txtZVABUser").Text = "antiquar";
                TestHelpers.Find<TextBox>(dlg, "txtZVABPassword").Text = "Geheim1";
                TestHelpers.Find<Button>(dlg, "btnOK").PerformClick();
            });
            Assert.Equal("Google", TestHelpers.Find<ComboBox>(frm, "cboProvider").Items[0]);
        }
        // The password must not sit in the registry as typed, yet the second start below still
        // shows it in clear in the dialog.
        Assert.NotEqual("Geheim1", Registry.CurrentUser.OpenSubKey("Panoptes").GetValue("ZVABPassword"));

        using (frmMain frm = new frmMain())
        {
            frm.Show();
            // All nine providers must still be listed after the reorder, with none lost or
            // doubled.
            Assert.Equal(9, TestHelpers.Find<ComboBox>(frm, "cboProvider").Items.Count);
            Assert.Equal("Google", TestHelpers.Find<ComboBox>(frm, "cboProvider").Items[0]);
            string[] account = null;
            TestHelpers.WithDialogs(() => TestHelpers.Find<Button>(frm, "btnEinstellungen").PerformClick(), dlg =>
            {
                // The fields are copied out before the dialog closes, because the controls are
                // gone after it.
                account = new[] { TestHelpers.Find<TextBox>(dlg, "txtZVABUser").Text, TestHelpers.Find<TextBox>(dlg, "txtZVABPassword").Text };
                TestHelpers.Find<Button>(dlg, "btnAbbrechen").PerformClick();
            });
            Assert.Equal(new[] { "antiquar", "Geheim1" }, account);
        }
    }
}
