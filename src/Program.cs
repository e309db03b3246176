using System;
using System.Windows.Forms;

namespace FenlaLia
{
    /// <summary>
    /// Starts the Options dialog: FenlaLia.exe [solution-file [project-file]]
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The solution and project files named on the command line, used to expand the Rules search path.
        /// </summary>
        public static string mSolutionPath, mProjectPath;

        [STAThread]
        private static void Main(string[] args)
        {
            if (args.Length > 0)
                mSolutionPath = args[0];
            if (args.Length > 1)
                mProjectPath = args[1];

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new PrefsForm());
        }
    }
}
