/*
 * Starts the Windows Forms app: it sets text rendering defaults, calls StaticFunc.ShowSplash, then
 * runs the MainForm message loop until the form closes.
 */
using System;
using System.Windows.Forms;

using XmlSplitter.GUI;
using XmlSplitter.Static;

namespace XmlSplitter
{
    static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This has to run before any window is created, so it comes before the splash call.
            Application.SetCompatibleTextRenderingDefault(false);

            StaticFunc.ShowSplash(3000);

            Application.Run(new MainForm());
        }
    }
}
