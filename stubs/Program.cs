// Stands in for the host application: starts its main window with the plug-in loaded.
namespace Host
{
    using System;
    using System.Windows.Forms;

    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.Run(new HostForm(new HpopSatellite.Plugin()));
        }
    }
}
