/*
 * Takes an optional url= command-line argument as the start address, then initializes utl.App and
 * runs Form1.
 */
using System;
using System.Windows.Forms;

namespace clipexplorer
{
    static class Program
    {
        private static string url = "";
        internal static string StartUrl { get { return url; } }

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            foreach (string arg in args)
            {
                // Only arguments that begin with url= count, and the last one wins; for example,
                // url=abc gives "abc".
                if (arg.IndexOf("url=") == 0)
                    url = arg.Substring(4);
            }
            
            utl.App.Init();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
