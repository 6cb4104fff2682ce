using System;
using System.Windows.Forms;

namespace Panoptes
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung: erst die Lizenz- bzw. Probezeitprüfung,
        /// dann das Suchfenster.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            clsSetup Setup = new clsSetup();
            if (!Setup.IsValidLicence())
                return;
            Application.Run(new frmMain());
        }
    }
}
