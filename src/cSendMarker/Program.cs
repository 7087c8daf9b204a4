using System;
using System.Windows.Forms;

namespace SendMarkerDemo
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {

            bool showWindow = true;

            // hack in some max opening paramters
            if (args.Length > 0 && args[0].ToLower() == "-addlabel")
            {
                Impl.SendMarker((args.Length>1 && args[1]!=null) ? args[1] : string.Empty);
                showWindow = false;
            }

            if (showWindow)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MainForm());
            }
            else
            {
                // we don't actually want to run the program. Exit!
                Application.Exit();
            }
        }
    }
}
