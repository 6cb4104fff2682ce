using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

// Registry and window tests share HKCU\Panoptes and the message loop: none runs beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class TestHelpers
{
    public static void ClearRegistry()
    {
        Registry.CurrentUser.DeleteSubKeyTree("Panoptes", false);
    }

    // Runs act; each window that opens meanwhile is handed once to handle (by default it is closed).
    // Returns the captions of those windows, so a message box never waits for a user.
    public static List<string> WithDialogs(Action act, Action<Form> handle = null)
    {
        List<Form> seen = Application.OpenForms.Cast<Form>().ToList();
        List<string> captions = new List<string>();
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !seen.Contains(f)).ToList())
            {
                seen.Add(f);
                captions.Add(f.Text);
                (handle ?? (dlg => dlg.Close()))(f);
            }
        };
        timer.Start();
        try { act(); }
        finally { timer.Dispose(); }
        return captions;
    }

    public static T Find<T>(Control parent, string name) where T : Control
    {
        return (T)parent.Controls[name];
    }
}
