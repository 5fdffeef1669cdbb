namespace Jasbt
{
    using System;
    using System.IO;
    using System.Windows.Forms;

    static class Program
    {
        /// <summary>
        /// Loads the projects and starts the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();

            // The data file lives in the user's application-data folder.
            JasbtApp.Current = new JasbtApp(Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Jasbt", "Jasbt.xml"));
            JasbtApp.Current.Load();

            Application.Run(new MainForm());
        }
    }
}
