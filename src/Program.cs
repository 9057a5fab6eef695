using System;
using System.Windows.Forms;

namespace THE_PANEL_IN_UPDATE
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, or it throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new UpdateMessageForm());
        }
    }
}
